/*
 * Covers start-up and the window as a whole: the default profile on first run, install through
 * SteamCMD, choosing folders, links, the tray icon, and a second copy of the program. The last two
 * tests start another copy under mono and drive its dialogs with xdotool. They track the ids of
 * visible windows whose titles begin with the program's name, so each new dialog of that copy can
 * be told from windows already seen.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CSGO_Server_Manager.Classes;
using Xunit;

namespace CSGO_Server_Manager.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesTheDefaultProfileAndLaterStartsKeepIt()
        {
            CfrmMain form = Window.Open();
            Assert.Equal("CSGO Server Manager", form.Text);
            Assert.Equal("128", form.Get<ComboBox>("cmbTickrate").SelectedItem);
            // Edits the saved profile directly, so the restart shows the file was read back and
            // not rewritten with defaults.
            Classes.Settings.Profile profile = (Classes.Settings.Profile)Data.Load("Profile\\Default.cfg");
            profile.server.TickRate = "64";
            Data.Save("Profile\\Default.cfg", profile);

            form = Window.Restart();
            Assert.Equal("64", form.Get<ComboBox>("cmbTickrate").SelectedItem);
            // Only the Default profile exists after the first start.
            Assert.Equal(new[] { "Default" }, form.Get<ComboBox>("cmbServerProfile").Items.Cast<string>());

            // a profile file holding anything but a profile's settings is refused
            Data.Save("Profile\\Default.cfg", new System.Collections.ArrayList());
            // An ArrayList is not among the binder's types, so Load throws.
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => Data.Load("Profile\\Default.cfg"));
        }

        [Fact]
        public void InstallWritesSteamCMDWhichInstallsTheServer()
        {
            CfrmMain form = Window.Open();
            string folder = Path.Combine(Path.GetTempPath(), "csgosm-install-" + System.Guid.NewGuid().ToString("N"));
            // Choosing a folder from the start button on an empty setup installs SteamCMD and the
            // server into it.
            form.Choose("btnStartStopServer", folder, Window.Reply(DialogResult.OK));

            // The first map file appearing marks the end of the install.
            Window.WaitFor(() => File.Exists(folder + "/server/csgo/maps/de_dust2.bsp"));
            Assert.True(File.Exists(folder + "/steamcmd/steamcmd.exe"));
            Assert.True(File.Exists(folder + "/server/srcds.exe"));
        }

        [Fact]
        public void FoldersAreCheckedThenSavedAndBringTheWindowToLife()
        {
            CfrmMain form = Window.Open();
            // Without chosen folders, the tabs stay disabled.
            Assert.False(form.Get<TabControl>("tabControl").Enabled);
            string server = Window.Server;
            // automatic updates can be turned on before the folders are chosen, and stay on
            Window.Answer(Window.Reply(DialogResult.OK));
            form.Press("btnAutoUpdateToggle");

            // A folder that doesn't hold SteamCMD directly is answered with a message and leaves
            // the box empty.
            form.Choose("btnSteamCMDLocation", server, Window.Reply(DialogResult.OK));
            Assert.Equal("", form.Get<TextBox>("txtSteamCMDLocation").Text);

            form.Choose("btnSteamCMDLocation", server + "/steamcmd");
            form.Choose("btnServerLocation", server + "/server");

            // Once both folders are accepted, the tabs are enabled.
            Assert.True(form.Get<TabControl>("tabControl").Enabled);
            Assert.Equal("<allmaps>", form.Get<ComboBox>("cmbMapPool").SelectedItem);
            // <allmaps> holds the four maps found in the server folder.
            Assert.Equal(4, Data.profile.maps.kvpPools["<allmaps>"].Count);
            Classes.Settings.Profile saved = (Classes.Settings.Profile)Data.Load("Profile\\Default.cfg");
            Assert.Equal(server + "/server", saved.paths.ServerDir);
            Assert.True(saved.server.AutoUpdate);
        }

        [Fact]
        public void LinksAndTheDonateTabOpenTheirPagesTheTabAfterAsking()
        {
            CfrmMain form = Window.OpenWithServer();
            string opened = Window.Browser();
            TabControl tabs = form.Get<TabControl>("tabControl");
            // The first answer declines tab 7, sending the selection back to tab 0; the second
            // answer lets it open.
            Window.Answer(Window.Reply(DialogResult.No), Window.Reply(DialogResult.Yes));
            tabs.SelectedIndex = 7;
            Assert.Equal(0, tabs.SelectedIndex);
            tabs.SelectedIndex = 7;
            form.Press("lnkSteamLoginToken");
            form.Press("lnkSteamAPI");
            form.Press("lnkSourcemodAdminIDs");

            // Three links and tab 7 make four recorded pages.
            Window.WaitFor(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 4);
            // OrderBy makes the check independent of the order in which the pages were recorded.
            Assert.Equal(new[] { "https://steamcommunity.com/dev/apikey", "https://steamcommunity.com/dev/managegameservers", "https://steamid.xyz/",
                "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID&source=url" }, File.ReadAllLines(opened).OrderBy(page => page));
        }

        [Fact]
        public void TrayIconHidesAndShowsTheWindowAndExits()
        {
            CfrmMain form = Window.OpenWithServer();
            NotifyIcon tray = form.Get<NotifyIcon>("trayMenu");
            ToolStripItemCollection menu = tray.ContextMenuStrip.Items;
            bool trayDisposed = false;
            tray.Disposed += (s, e) => trayDisposed = true;
            // The first menu item hides the window; a left click on the icon shows it again.
            menu[0].PerformClick();
            Assert.False(form.Visible);
            form.Call("TrayMenu_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(form.Visible);

            // The second item exits, disposing both the form and the tray icon.
            menu[1].PerformClick();
            Assert.True(form.IsDisposed && trayDisposed);
        }

        [Fact]
        public void SecondCopyAsksWhetherToContinue()
        {
            Window.Open();
            Process second = Copy();
            // Tab then Return answers the other copy's question with its second button, and the
            // copy must then exit with code 255.
            Xdotool("key --window " + NewWindow() + " Tab Return");
            Assert.True(second.WaitForExit(10000));
            Assert.Equal(255, second.ExitCode);
        }

        [Fact]
        public void RestartStartsTheProgramAgain()
        {
            Window.OpenWithServer();
            Process first = Copy();
            Xdotool("key --window " + NewWindow() + " Return");
            // Click keeps clicking at that spot until the copy shows another window, which Return
            // then answers.
            Xdotool("key --window " + Click(NewWindow(), 149, 628) + " Return");
            Assert.True(first.WaitForExit(10000));
            // A window that appears after the first copy exits is answered with Tab and Return.
            Xdotool("key --window " + NewWindow() + " Tab Return");
        }

        /// <summary>
        /// Ids of matching windows already accounted for; Copy fills the list and NewWindow keeps
        /// it current.
        /// </summary>
        private static List<string> seen;

        /// <summary>Starts another copy of the program, beside the one the tests run, once a search finds the tests' own window</summary>
        private static Process Copy()
        {
            // The visible windows are recorded before the copy starts, so the tests' own window is
            // never taken for one of the copy's.
            Window.WaitFor(() => (seen = Xdotool("search --onlyvisible --name '^CSGO Server Manager'")).Count > 0);
            return Process.Start(new ProcessStartInfo("mono", "CSGO_Server_Manager.exe") { UseShellExecute = false, RedirectStandardOutput = true });
        }

        /// <summary>Clicks the window until the other copy shows its next window</summary>
        private static string Click(string window, int x, int y)
        {
            // The first five clicks wait 2 seconds each for a new window; the sixth waits 20
            // seconds, and a timeout then propagates.
            for (int click = 0; ; click++)
            {
                Xdotool("windowraise " + window + " mousemove --window " + window + " " + x + " " + y + " click 1");
                try
                {
                    return NewWindow(click < 5 ? 2 : 20);
                }
                catch (TimeoutException) when (click < 5)
                {
                }
            }
        }

        /// <summary>Waits for the next window the other copy shows (a closed window's id may come back for a new one); a search
        /// that finds not even the tests' own window failed on a window closing while it ran, and is tried again</summary>
        private static string NewWindow(int seconds = 20)
        {
            string window = null;
            Window.WaitFor(() =>
            {
                List<string> shown = Xdotool("search --onlyvisible --name '^CSGO Server Manager'");
                if (shown.Count == 0)
                {
                    return false;
                }
                // Dropping ids that are no longer shown lets a reused id count as new.
                seen.RemoveAll(gone => !shown.Contains(gone));
                return (window = shown.Except(seen).FirstOrDefault()) != null;
            }, seconds);
            seen.Add(window);
            // A pause after finding the window, before the caller sends keys or clicks to it.
            Thread.Sleep(1000);
            return window;
        }

        private static List<string> Xdotool(string command)
        {
            // Runs through sh -c so that the quoted name pattern reaches xdotool as a single
            // argument.
            Process xdotool = Process.Start(new ProcessStartInfo("sh", "-c \"xdotool " + command + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before WaitForExit, so a full pipe can't block the child.
            List<string> lines = xdotool.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            xdotool.WaitForExit();
            return lines;
        }
    }
}
