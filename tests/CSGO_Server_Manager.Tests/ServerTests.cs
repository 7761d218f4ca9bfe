/*
 * Drives the main form from start to finish against a prepared server folder. Each test opens the
 * window, starts the server, and presses buttons or calls handlers by name. It then checks the
 * launched process, the console log, the files on disk and the form's private fields. The server,
 * SteamCMD and the console reader run apart from the test thread, so results are awaited through
 * Window.WaitFor conditions. Tool.process holds the running server, so tests keep a reference to
 * it before a stop or restart to tell the old process from the new one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSGO_Server_Manager.Classes;
using Xunit;

namespace CSGO_Server_Manager.Tests
{
    public class ServerTests
    {
        [Fact]
        public void StartRunsTheServerWithTheSettingsAndShowsItsUptime()
        {
            CfrmMain form = Window.OpenWithServer();
            form.Get<TextBox>("txtServerName").Text = "My Server";
            form.Get<ComboBox>("cmbServerGameMode").SelectedItem = "Armsrace";
            form.Get<TextBox>("txtSteamLoginToken").Text = "TOKEN";
            form.Get<NumericUpDown>("numServerMaxPlayers").Value = 20;
            form.StartServer();

            // The first line of the console log is compared as the command line the server was
            // given.
            string arguments = File.ReadAllLines(Window.ConsoleLog)[0];
            // The replacements fold the four installed map names into one, so the comparison holds
            // whichever of them ended up as the startup map.
            Assert.Equal("-game csgo -console -condebug +game_type 0 +game_mode 0 +mapgroup <allmaps> +map de_dust2 +sv_setsteamaccount TOKEN " +
                "-maxplayers_override 20 -tickrate 128 +hostname My Server +sv_lan 0 +net_public_adr 203.0.113.7 -port 27015 +sv_region 255", arguments.Replace("de_mirage", "de_dust2").Replace("de_inferno", "de_dust2").Replace("cs_office", "de_dust2"));
            // The tooltip changing to Stop Server shows the same button now stops the running
            // server.
            Assert.Equal("Stop Server", form.Get<ToolTip>("toolTip").GetToolTip(form.Get<Button>("btnStartStopServer")));
            // The title gains an uptime counter; matching only up to 00:00:0 allows for up to nine
            // seconds passing before the check.
            Window.WaitFor(() => form.Text.StartsWith("CSGO Server Manager | 00:00:0"));
        }

        [Fact]
        public void StartArgumentStartsTheServerWithTheWindow()
        {
            Window.OpenWithServer();
            CfrmMain form = Window.Restart("-start");
            // The -start argument alone must bring the server up, with no button press, so the
            // test only waits for the form's status field to change.
            Window.WaitFor(() => form.Get<int>("status") == 2);
        }

        [Fact]
        public void StopEndsTheServerAndResetsTheCounts()
        {
            CfrmMain form = Window.OpenWithServer();
            form.StartServer();
            // The process is kept before pressing stop so the exit can be awaited on that process
            // itself.
            Process server = Tool.process;
            form.Press("btnStartStopServer");

            Assert.True(server.WaitForExit(5000));
            // After the stop, the title loses its uptime and the connected count shown in the link
            // label goes back to zero.
            Window.WaitFor(() => form.Get<int>("status") == 1);
            Assert.Equal("CSGO Server Manager", form.Text);
            Assert.Equal("*Currently Connnected: 0", form.Get<LinkLabel>("lnkCurrentlyConnected").Text);
        }

        [Fact]
        public void SaveAndRestartStartsTheServerAgainWithTheNewSettings()
        {
            CfrmMain form = Window.OpenWithServer();
            form.StartServer();
            Process first = Tool.process;
            form.Get<ComboBox>("cmbServerGameMode").SelectedItem = "Demolition";
            form.Press("btnSaveAndRestartServer");

            // Passes only when the first process has ended, a server runs again and the console
            // log carries Demolition's game_type 1 and game_mode 2.
            Window.WaitFor(() => first.HasExited && Tool.ServerRunning() && File.Exists(Window.ConsoleLog) && File.ReadAllText(Window.ConsoleLog).Contains("+game_type 1 +game_mode 2"));
        }

        [Fact]
        public void UpdateStopsTheServerAndRunsSteamCMD()
        {
            CfrmMain form = Window.OpenWithServer();
            form.StartServer();
            Process server = Tool.process;
            // The write time of srcds.exe marks the last install; a later time proves SteamCMD
            // rewrote it after the stop.
            string srcds = Window.Server + "/server/srcds.exe";
            DateTime installed = File.GetLastWriteTimeUtc(srcds);
            form.Press("btnUpdate");

            Assert.True(server.WaitForExit(5000));
            Window.WaitFor(() => File.GetLastWriteTimeUtc(srcds) > installed);
        }

        [Fact]
        public void AutomaticUpdateStopsUpdatesAndStartsTheOutOfDateServer()
        {
            CfrmMain form = Window.OpenWithServer();
            // The queued OK answers the dialog that turning automatic update on brings up.
            Window.Answer(Window.Reply(DialogResult.OK));
            form.Press("btnAutoUpdateToggle");
            Assert.True(Data.profile.server.AutoUpdate);
            form.StartServer();
            Process first = Tool.process;
            string srcds = Window.Server + "/server/srcds.exe";
            DateTime installed = File.GetLastWriteTimeUtc(srcds);

            // the old console is longer than the new one will be, which is then still followed from its start
            File.AppendAllText(Window.ConsoleLog, string.Concat(Enumerable.Repeat("Plain console line\n", 200)) + "Your server is out of date.  Please update and restart.\n");
            // The appended out-of-date line must make the manager stop the server and rewrite
            // srcds.exe through an update.
            Window.WaitFor(() => first.HasExited && File.GetLastWriteTimeUtc(srcds) > installed);
            // A different process id and a console log present again show the server was started
            // after the update; 30 seconds leave room for both steps.
            Window.WaitFor(() => Tool.ServerRunning() && Tool.process.Id != first.Id && File.Exists(Window.ConsoleLog), 30);
            // One player row in a status table; counting it proves the new log is read from its
            // first line.
            File.AppendAllText(Window.ConsoleLog, "# userid name uniqueid connected ping loss state rate adr\n#  2 1 \"Bea\" STEAM_1:0:3 00:10 50 0 active 128000 10.0.0.3:27005\n#end\n");
            Window.WaitFor(() => form.Get<int>("totalConnections") == 1);
        }

        [Fact]
        public void ScheduledRestartRunsOnlyWhileItsBoxIsTicked()
        {
            CfrmMain form = Window.OpenWithServer();
            Timer restart = form.Get<Timer>("tmrRestart");
            // The restart timer stays off until its checkbox is ticked.
            Assert.False(restart.Enabled);
            form.Get<CheckBox>("chkRestartInterval").Checked = true;
            form.Get<NumericUpDown>("numRestartInterval").Value = 2;
            Assert.True(restart.Enabled);
            // The box is in hours: 2 becomes 2 × 3,600,000 ms = 7,200,000 ms.
            Assert.Equal(2 * 3600000, restart.Interval);

            form.StartServer();
            Process first = Tool.process;
            // The tick handler is called directly instead of waiting two hours, and must replace
            // the running server with a new process.
            form.Call("TmrRestart_Tick", restart, EventArgs.Empty);
            Window.WaitFor(() => first.HasExited && Tool.ServerRunning() && Tool.process.Id != first.Id);
            // Unticking the box must switch the timer off again.
            form.Get<CheckBox>("chkRestartInterval").Checked = false;
            Assert.False(restart.Enabled);
        }

        [Fact]
        public void CopyAddressPutsTheConnectCommandOnTheClipboard()
        {
            CfrmMain form = Window.OpenWithServer();
            form.StartServer();
            form.Press("btnCopyServerIP");
            // The copied text is the console connect command built from the address and port the
            // server was started with.
            Assert.Equal("connect 203.0.113.7:27015", Clipboard.GetText());
        }

        [Fact]
        public void HiddenServerWindowWarnsOnCloseUntilShown()
        {
            CfrmMain form = Window.OpenWithServer();
            form.StartServer();
            form.Press("btnHideServer");
            // Hiding stores the server's window handles in Tool.lstHandles, and showing them again
            // empties that list.
            Assert.NotEmpty(Tool.lstHandles);

            // Answering No to the close warning must keep the form open while the server window is
            // hidden.
            Window.Answer(Window.Reply(DialogResult.No));
            form.Close();
            Assert.False(form.IsDisposed);
            form.Press("btnShowServer");
            Assert.Empty(Tool.lstHandles);
        }

        [Fact]
        public void OutputFollowsTheConsoleCountsThePlayersAndLogsThem()
        {
            CfrmMain form = Window.OpenWithServer();
            form.StartServer();
            // Waits until the reader has taken in the whole log and has no player update pending,
            // so the lines appended next are read as fresh output.
            Window.WaitFor(() => !form.Get<bool>("currentConnectedFirst") && !form.Get<bool>("pendingPlayerUpdate") && form.Get<long>("previousLength") == new FileInfo(Window.ConsoleLog).Length);
            // A status table with a single player, followed by a chat line.
            File.AppendAllText(Window.ConsoleLog, "# userid name uniqueid connected ping loss state rate adr\n#  2 1 \"Ann\" STEAM_1:0:2 00:10 50 0 active 128000 10.0.0.2:27005\n#end\nAnn : gg\n");

            Window.WaitFor(() => form.Get<TextBox>("txtOutputOutput").Text.Contains("Ann : gg\n"));
            Assert.Equal("*Currently Connnected: 1", form.Get<LinkLabel>("lnkCurrentlyConnected").Text);
            Assert.Equal("Total Connnections: 1", form.Get<Label>("lblTotalConnections").Text);
            // The log gets the connect entry first and the chat line last.
            string[] log = File.ReadAllLines(Info.LogFile);
            Assert.EndsWith("Player \"Ann\" connected to the server (STEAM_1:0:2)", log[log.Length - 2]);
            Assert.EndsWith("Ann : gg", log[log.Length - 1]);

            // a message that fails part way lets the next one through
            Window.WaitFor(() => !Tool.sendingMessage);
            // Clearing Tool.process makes the send fail, and the flag check shows the failure path
            // clears sendingMessage.
            Tool.process = null;
            Assert.True(Tool.MessageServer("status", false).IsFaulted);
            Assert.False(Tool.sendingMessage);
        }

        [Fact]
        public void CustomUpdateFileRunsInsteadOfSteamCMDUntilRemoved()
        {
            // A unique temporary folder keeps the script and its marker file apart from other
            // runs.
            string folder = Directory.CreateDirectory(Path.GetTempPath() + "csgosm-update-" + Guid.NewGuid().ToString("N")).FullName;
            string script = folder + "/update";
            // The script only creates a file named after itself plus .ran, which marks that it was
            // run.
            File.WriteAllText(script, "#!/bin/sh\ntouch \"$0.ran\"\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            CfrmMain form = Window.OpenWithServer();
            // the dialog opens in a folder of its own: Mono's file dialog can hang when it is closed while it still lists a large folder
            form.Get<OpenFileDialog>("dlgFile").InitialDirectory = folder;
            Window.Answer(files =>
            {
                // Types the script path into the dialog's empty name box, then presses Open.
                files.Controls.OfType<ComboBox>().First(name => name.Text == "").Text = script;
                files.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
            }, Window.Reply(DialogResult.OK));
            form.Press("btnCustomUpdateFile");
            Assert.Equal(script, Data.profile.server.CustomUpdate);
            form.Press("btnUpdate");
            Window.WaitFor(() => File.Exists(script + ".ran"));

            // Cancelling the file dialog leads to a Yes confirmation, then an OK message, after
            // which the custom update path is empty.
            Window.Answer(files => files.Controls.OfType<Button>().First(button => button.Text == "Cancel").PerformClick(), Window.Reply(DialogResult.Yes), Window.Reply(DialogResult.OK));
            form.Press("btnCustomUpdateFile");
            Assert.Equal("", Data.profile.server.CustomUpdate);
        }
    }
}
