/*
 * Checks how the form's settings reach disk: server.cfg and autoexec.cfg, gamemodes_server.txt,
 * mapcycle.txt, the SourceMod folders and admin list, the profile files under Profile, and the
 * log. Each test first prepares folders under the server's csgo directory. It then changes
 * controls and queues answers for the dialogs it expects, in order, through Window.Answer. Finally
 * it reads the files, or the saved profile through Data.Load, back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSGO_Server_Manager.Classes;
using Xunit;

namespace CSGO_Server_Manager.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The csgo folder inside the prepared server folder, ending in a slash so the paths below
        /// can be appended directly.
        /// </summary>
        private static string Csgo => Window.Server + "/server/csgo/";

        [Fact]
        public void SaveWritesTheServerFilesAndMovesSourcemodOutOfUseAndBack()
        {
            // SourceMod and Metamod folders exist before the first save, so saving with SourceMod
            // off has folders to rename.
            Directory.CreateDirectory(Csgo + "addons/sourcemod/configs");
            Directory.CreateDirectory(Csgo + "addons/metamod");
            CfrmMain form = Window.OpenWithServer();
            form.Get<TextBox>("txtServerPassword").Text = "secret";
            form.Get<CheckBox>("chkConfigBanUser").Checked = false;
            form.Press("btnSave");

            Assert.Contains("sv_password \"secret\"", File.ReadAllLines(Csgo + "cfg/server.cfg"));
            Assert.DoesNotContain("exec banned_user.cfg", File.ReadAllLines(Csgo + "cfg/autoexec.cfg"));
            Assert.Contains("\t\t\t\t\t\t\"<allmaps>\" \"0\"", File.ReadAllLines(Csgo + "gamemodes_server.txt"));
            // mapcycle.txt gets one line per map, four for the maps in the prepared folder.
            Assert.Equal(4, File.ReadAllLines(Csgo + "mapcycle.txt").Length);
            // With SourceMod unticked, save renames both folders with a _disabled suffix instead
            // of deleting them.
            Assert.True(Directory.Exists(Csgo + "addons/sourcemod_disabled") && Directory.Exists(Csgo + "addons/metamod_disabled"));
            Assert.False(Directory.Exists(Csgo + "addons/sourcemod"));

            form.Get<CheckBox>("chkSourcemodEnabled").Checked = true;
            form.Get<CheckBox>("chkConfigBanUser").Checked = true;
            form.Press("btnSave");
            // Ticking SourceMod and saving again renames both folders back and writes the admin
            // file.
            Assert.True(Directory.Exists(Csgo + "addons/sourcemod") && Directory.Exists(Csgo + "addons/metamod"));
            Assert.True(File.Exists(Csgo + "addons/sourcemod/configs/admins_simple.ini"));
            Assert.Contains("exec banned_user.cfg", File.ReadAllLines(Csgo + "cfg/server.cfg"));
            // Reading the profile file back shows the ticked ban box was saved.
            Assert.True(((Classes.Settings.Profile)Data.Load(Info.ProfilePath)).config.BanUser);
        }

        [Fact]
        public void ProfilesKeepTheirOwnSettingsAndTheLastOneComesBack()
        {
            CfrmMain form = Window.OpenWithServer();
            ComboBox profiles = form.Get<ComboBox>("cmbServerProfile");
            form.Get<TextBox>("txtServerName").Text = "Second server";
            // Fill types Second into the name box of the dialog that the add button opens.
            Window.Answer(Window.Fill("txtName", "Second"));
            form.Press("btnServerAddProfile");
            // Each profile is a file named after it under Profile, relative to the working folder.
            Assert.True(File.Exists("Profile/Second.cfg"));

            profiles.SelectedItem = "Default";
            // Switching profiles loads that profile's own values into the controls.
            Assert.Equal("", form.Get<TextBox>("txtServerName").Text);
            profiles.SelectedItem = "Second";
            Assert.Equal("Second server", form.Get<TextBox>("txtServerName").Text);
            // The log file name follows the selected profile.
            Assert.Equal("Second.log", Info.LogFile);

            form = Window.Restart();
            // After a restart, the profile selected last is chosen again.
            Assert.Equal("Second", form.Get<ComboBox>("cmbServerProfile").SelectedItem);
            form.Press("btnServerRemoveProfile");
            Assert.False(File.Exists("Profile/Second.cfg"));
            Assert.Equal("Default", form.Get<ComboBox>("cmbServerProfile").SelectedItem);
            Assert.Equal("", form.Get<TextBox>("txtServerName").Text);
            // The LastProfile file records the selected profile's path with a backslash separator.
            Assert.Equal("Profile\\Default.cfg", File.ReadAllText(Info.LastProfile));
            form.Press("btnSave");
            // Saving after the removal doesn't write the removed profile back.
            Assert.False(File.Exists("Profile/Second.cfg"));
        }

        [Fact]
        public void LogIsSortedNewestFirstBeforeItOpens()
        {
            CfrmMain form = Window.OpenWithServer();
            // Browser returns a file where each page the program opens is recorded, one per line.
            string opened = Window.Browser();
            Tool.Log("first");
            Tool.Log("second");
            Window.Answer(Window.Reply(DialogResult.Yes));
            form.Press("lnkLog");
            // Opening the log writes a Sorted_ copy and opens that copy instead of the log itself.
            Window.WaitFor(() => File.Exists(opened) && File.ReadAllText(opened) == "Sorted_" + Info.LogFile + "\n");

            string[] sorted = File.ReadAllLines("Sorted_" + Info.LogFile);
            // Newest first: the second entry comes before the first.
            Assert.EndsWith("second", sorted[0]);
            Assert.EndsWith("first", sorted[1]);
        }

        [Fact]
        public void AdminsAreAddedOnceRemovedAndWrittenOnSave()
        {
            Directory.CreateDirectory(Csgo + "addons/sourcemod");
            Window.OpenWithServer();
            CfrmMain form = Window.Restart();
            form.Get<CheckBox>("chkSourcemodEnabled").Checked = true;
            ListBox admins = form.Get<ListBox>("lstbxAdmins");
            // Three admin dialogs; the third reuses Zed's Steam ID, so it must not add a second
            // entry.
            Window.Answer(Window.Fill("txtSteamID", "STEAM_1:0:9", "txtAlias", "Zed"), Window.Fill("txtSteamID", "STEAM_1:0:8", "txtAlias", "Ann"),
                Window.Fill("txtSteamID", "STEAM_1:0:9", "txtAlias", "Again"));
            form.Press("btnAddAdmin");
            form.Press("btnAddAdmin");
            form.Press("btnAddAdmin");
            // The list is ordered by alias, and the duplicate ID appears only once.
            Assert.Equal(new[] { "Ann", "Zed" }, admins.Items.Cast<string>());
            // admins_simple.ini holds one line per admin: the quoted Steam ID and the quoted flag
            // string.
            Assert.Equal(new[] { "\"STEAM_1:0:8\" \"98:z\"", "\"STEAM_1:0:9\" \"98:z\"" }, File.ReadAllLines(Csgo + "addons/sourcemod/configs/admins_simple.ini"));

            // Index 1 is Zed once the list is sorted.
            admins.SelectedIndex = 1;
            Window.Answer(Window.Reply(DialogResult.Yes));
            form.Press("btnRemoveAdmin");
            Assert.Equal(new[] { "Ann" }, admins.Items.Cast<string>());
            Window.Answer(Window.Reply(DialogResult.Yes));
            form.Press("btnRemoveAllAdmins");
            // Remove all empties the profile's admin dictionary as well as the list box.
            Assert.Empty(Data.profile.sourcemod.AdminIDs);
        }

        [Fact]
        public void PlayerListMakesAdminsAndBansPlayers()
        {
            CfrmMain form = Window.OpenWithServer();
            // Set puts two players straight into the form's private list, so no console output is
            // needed.
            form.Set("uniquePlayers", new List<Player> { new Player { Name = "Ann", SteamId = "STEAM_1:0:2" }, new Player { Name = "Bob", SteamId = "STEAM_1:0:3" } });
            Window.Answer(list =>
            {
                ListView players = (ListView)list.Controls.Find("lstvwPlayers", true)[0];
                // The first row, Ann, is made admin; then the second row, Bob, is banned.
                players.Items[0].Selected = true;
                ((Button)list.Controls.Find("btnAdmin", true)[0]).PerformClick();
                players.Items[0].Selected = false;
                players.Items[1].Selected = true;
                ((Button)list.Controls.Find("btnBan", true)[0]).PerformClick();
                list.Close();
            }, Window.Reply(DialogResult.OK));
            form.Press("lnkUniqueConnecions");

            // AdminIDs maps a Steam ID to its alias, and the player list saves it to the profile
            // file.
            Assert.Equal("Ann", ((Classes.Settings.Profile)Data.Load(Info.ProfilePath)).sourcemod.AdminIDs["STEAM_1:0:2"]);
            // Bans are written as banid 0 lines in banned_user.cfg.
            Assert.Contains("banid 0 STEAM_1:0:3", File.ReadAllLines(Csgo + "cfg/banned_user.cfg"));
        }

        [Fact]
        public void SourcemodAndPluginsAreCopiedInAndBackedUp()
        {
            // The sourcemod backup mirrors the csgo folder, with addons and metamod.vdf; the
            // plugins backup holds one extra plugin.
            string backup = Path.GetTempPath() + "csgosm-backup-" + System.Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(backup + "/sourcemod/addons/sourcemod/plugins");
            File.WriteAllText(backup + "/sourcemod/addons/sourcemod/plugins/base.smx", "");
            File.WriteAllText(backup + "/sourcemod/metamod.vdf", "");
            Directory.CreateDirectory(backup + "/plugins/addons/sourcemod/plugins");
            File.WriteAllText(backup + "/plugins/addons/sourcemod/plugins/extra.smx", "");
            CfrmMain form = Window.OpenWithServer();
            form.Choose("btnBackupSourcemodLocation", backup + "/sourcemod");
            form.Choose("btnBackupPluginsLocation", backup + "/plugins");

            Window.Answer(Window.Reply(DialogResult.Yes), Window.Reply(DialogResult.OK));
            form.Press("btnCopySourcemod");
            Assert.True(File.Exists(Csgo + "addons/sourcemod/plugins/base.smx") && File.Exists(Csgo + "addons/metamod.vdf"));
            Window.Answer(Window.Reply(DialogResult.Yes), Window.Reply(DialogResult.OK));
            form.Press("btnCopyPlugins");
            Assert.True(File.Exists(Csgo + "addons/sourcemod/plugins/extra.smx"));
            // Deleting the plugins backup first shows the backup step creates it again from the
            // server.
            Directory.Delete(backup + "/plugins", true);
            Window.Answer(Window.Reply(DialogResult.Yes), Window.Reply(DialogResult.OK));
            form.Press("btnBackupPlugins");
            // The plugin backup takes in the server's plugins and its cfg files.
            Assert.True(File.Exists(backup + "/plugins/addons/sourcemod/plugins/base.smx") && File.Exists(backup + "/plugins/cfg/server.cfg"));
        }

        [Fact]
        public void MapPoolsAreAddedEditedAndRemoved()
        {
            CfrmMain form = Window.OpenWithServer();
            ComboBox pools = form.Get<ComboBox>("cmbMapPool");
            // Answers the map-picking dialog: ticks two maps and accepts it.
            Action<Form> dustAndInferno = edit =>
            {
                CheckedListBox maps = (CheckedListBox)edit.Controls.Find("chklstMaps", true)[0];
                maps.SetItemChecked(maps.Items.IndexOf("de_dust2"), true);
                maps.SetItemChecked(maps.Items.IndexOf("de_inferno"), true);
                ((Button)edit.AcceptButton).PerformClick();
            };
            Window.Answer(Window.Fill("txtName", "duty"), dustAndInferno);
            form.Press("btnAddMapPool");
            Assert.Equal("duty", pools.SelectedItem);
            Assert.Equal(new[] { "de_dust2", "de_inferno" }, form.Get<ComboBox>("cmbMapStartup").Items.Cast<string>().OrderBy(m => m));
            List<string> gamemodes = File.ReadAllLines(Csgo + "gamemodes_server.txt").ToList();
            // The pool's key line is followed by its brace, its name, the maps line and an opening
            // brace, then one line per map.
            int group = gamemodes.IndexOf("\t\t\"duty\"");
            Assert.Equal(new[] { "\t\t{", "\t\t\t\"name\" \"duty\"", "\t\t\t\"maps\"", "\t\t\t{" }, gamemodes.Skip(group + 1).Take(4));
            // Two map lines sit between the maps brace and its closing brace.
            Assert.Equal(2, gamemodes.Skip(group + 5).TakeWhile(l => l != "\t\t\t}").Count());

            Window.Answer(Window.Fill("txtPoolName", "renamed"));
            form.Press("btnEditMapPool");
            // Renaming keeps the pool in its place after <allmaps> and keeps its two maps.
            Assert.Equal(new[] { "<allmaps>", "renamed" }, Data.profile.maps.kvpPools.Keys);
            Assert.Equal(2, Data.profile.maps.kvpPools["renamed"].Count);

            form.Press("btnRemoveMapPool");
            Assert.Equal(new[] { "<allmaps>" }, Data.profile.maps.kvpPools.Keys);
            // Removing the selected pool falls back to <allmaps>.
            Assert.Equal("<allmaps>", pools.SelectedItem);

            // a new pool takes the place that a removed one left, before the pools added after that one
            Window.Answer(Window.Fill("txtName", "spare"), Window.Reply(DialogResult.Cancel), Window.Fill("txtName", "duty"), dustAndInferno);
            // The Cancel closes spare's map dialog, so spare has no maps; duty then gets two.
            form.Press("btnAddMapPool");
            form.Press("btnAddMapPool");
            pools.SelectedItem = "spare";
            form.Press("btnRemoveMapPool");
            Window.Answer(Window.Fill("txtName", "new"), Window.Reply(DialogResult.Cancel));
            form.Press("btnAddMapPool");
            // The new pool is selected and, because its map dialog was cancelled, offers no
            // startup maps.
            Assert.Equal("new", pools.SelectedItem);
            Assert.Empty(form.Get<ComboBox>("cmbMapStartup").Items);
        }
    }
}
