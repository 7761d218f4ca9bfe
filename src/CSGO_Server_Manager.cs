/*
 * Runs the main window of a dedicated game server manager. It loads a saved profile into the
 * form's controls, writes the controls back to a profile file through Data.Save, and starts,
 * stops, updates and restarts the server through the static Tool helpers. Once both the SteamCMD
 * and server folders are set, a one-second status timer keeps the start/stop button and the log
 * timer in step with whether the server is running. The log timer reads new bytes of the server's
 * log file and passes each chunk of lines to GetConnectedData, which tracks players from the
 * server's status tables and can run an automatic update. The profile, the player lists and the
 * timers are shared form state, so most handlers save settings before any restart.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CSGO_Server_Manager.Classes;
using CSGO_Server_Manager.Classes.Settings;
using CSGO_Server_Manager.Properties;
using Microsoft.AppCenter.Analytics;

namespace CSGO_Server_Manager
{
    /// <summary>
    /// Holds the shared state for the whole window: the players parsed from the log, the byte
    /// offset already read from it, the server status code, and flags that keep timer callbacks
    /// from overlapping.
    /// </summary>
    public class CfrmMain : Form
    {
        /// <summary>
        /// The controls must exist before Prepare runs, because Prepare sets combo selections, the
        /// tray menu and profile values on them.
        /// </summary>
        public CfrmMain(string[] args)
        {
            InitializeComponent();
            Prepare(args);
        }

        /// <summary>
        /// Index of the last tab other than Donate, so that selecting Donate can switch back to it.
        /// </summary>
        private int previousIndex;
        /// <summary>
        /// Server state that decides what the start/stop button does: 0 until UpdateServerStatus
        /// first runs (install), 1 when the server is not running (start), and 2 when it is running
        /// (stop).
        /// </summary>
        private int status;
        /// <summary>
        /// Byte offset of the server log already read. A value of 0 makes the next log tick read
        /// the whole file and replace the output box instead of appending to it.
        /// </summary>
        private long previousLength;
        /// <summary>
        /// Counts every name newly added to currentConnected since the last ResetConnectionData, so
        /// a player who reconnects is counted again.
        /// </summary>
        private int totalConnections;
        private bool autoUpdate;
        /// <summary>
        /// Set while an automatic update is in progress, so that later log chunks reporting an
        /// outdated server do not start a second countdown.
        /// </summary>
        private bool autoUpdateTempBlock;
        /// <summary>
        /// True while a status table is still awaited; GetConnectedData sends another "status"
        /// command after each chunk until a table has been parsed.
        /// </summary>
        private bool pendingPlayerUpdate;
        /// <summary>
        /// Keeps a log tick from starting while another one is reading. It covers only the
        /// synchronous part of the tick, because GetConnectedData returns to its caller at its
        /// first await.
        /// </summary>
        private bool logLock;
        private Random random = new Random();
        /// <summary>
        /// Collects the plugin log lines matched in GetConnectedData.
        /// </summary>
        private List<string> serverCommands = new List<string>();
        /// <summary>
        /// Names of the players believed to be on the server, compared against each status table to
        /// log joins and leaves.
        /// </summary>
        private List<string> currentConnected = new List<string>();
        /// <summary>
        /// Every distinct name seen since the last reset; its count is shown as the unique
        /// connection count.
        /// </summary>
        private List<string> uniqueConnections = new List<string>();
        /// <summary>
        /// Players from the most recent status table, with duplicates by SteamId removed. Chat
        /// lines are logged only when they start with one of these names.
        /// </summary>
        private List<Player> players = new List<Player>();
        /// <summary>
        /// Players seen over the session, kept as one entry per SteamId holding that player's
        /// latest name.
        /// </summary>
        private List<Player> uniquePlayers = new List<Player>();
        /// <summary>
        /// True until the first log chunk has been processed. That first chunk holds the log's
        /// existing history, so it only triggers a status request and is not parsed for events.
        /// </summary>
        private bool currentConnectedFirst = true;

        /// <summary>
        /// Startup sequence in which order matters. The working directory is fixed before any
        /// relative "Profile" path is used, the default profile file exists before LoadData reads
        /// profiles, and the profile-change handler is attached only after the initial selection so
        /// that it does not reload the profile or rewrite the last-profile file.
        /// </summary>
        private void Prepare(string[] args)
        {
            Analytics.TrackEvent(Info.programTitle);
            // Answering Yes keeps this process running alongside the other instance; No ends the
            // process with exit code -1.
            if (Instance.Exists())
            {
                if (MessageBox.Show("An instance of CSGO Server Manager is already open. Continue?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    Environment.Exit(-1);
                }
            }
            // Makes later relative paths such as "Profile\\Default.cfg" resolve against the
            // executable's folder rather than the folder the program was launched from.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Tool.CreateRequiredDirectories();
            // The restart-as-admin button is offered only when the process is not already
            // elevated.
            btnRestartWithAdmin.Visible = !Tool.IsElevated();
            cmbServerGameMode.SelectedItem = "Custom";
            cmbTickrate.SelectedItem = "128";
            cmbRegion.SelectedItem = "World";

            Tool.main = this;

            // The tray icon's right-click menu repeats the left-click show/hide toggle and adds an
            // exit entry. The exit entry goes through Close, so the hidden-window warning in
            // FormClosing still applies.
            ContextMenuStrip cms = new ContextMenuStrip();
            cms.Items.Add("Show/Hide", null, cms_ShowHide);
            cms.Items.Add("Exit", null, cms_Exit);
            trayMenu.ContextMenuStrip = cms;

            CreateDefaultProfile();
            LoadData();
            LoadSettings();

            // Index 0 is "Default", which the designer adds. It stays selected when the saved name
            // below is not in the list.
            cmbServerProfile.SelectedIndex = 0;
            string profile = "Default";
            if (File.Exists(Info.LastProfile))
            {
                try
                {
                    // The last-profile file holds a path such as "Profile\\Test.cfg". The text
                    // after the last backslash is "Test.cfg", and dropping its last four
                    // characters leaves "Test". Text shorter than four characters after the
                    // backslash makes Substring throw, and the name falls back to "Default".
                    profile = File.ReadAllText(Info.LastProfile);
                    profile = profile.Substring(profile.LastIndexOf('\\') + 1);
                    profile = profile.Substring(0, profile.Length - 4);
                }
                catch
                {
                    profile = "Default";
                }
            }
            cmbServerProfile.SelectedItem = profile;
            btnServerRemoveProfile.Enabled = cmbServerProfile.SelectedItem.ToString() != "Default";
            // Each profile logs to its own file named after the profile, for example "Test.log".
            Info.LogFile = profile + ".log";
            cmbServerProfile.SelectedIndexChanged += CmbServerProfile_SelectedIndexChanged;

            // With the "-start" argument the server launches at once, using the same steps as the
            // start button: an optional random startup map, refreshed addresses, saved settings,
            // then the start.
            if (args.Contains("-start"))
            {
                if (chkMapsRandom.Checked && cmbMapStartup.Items.Count > 0)
                {
                    cmbMapStartup.SelectedIndex = random.Next(0, cmbMapStartup.Items.Count);
                }

                RefreshIPs();
                SaveSettings();
                Tool.StartServer();
            }
        }

        /// <summary>
        /// Called once both folder paths are set. The designer leaves these controls disabled, so
        /// nothing can be saved or started before a server location exists.
        /// </summary>
        private void EnableComponents()
        {
            tabControl.Enabled = true;
            btnApplicationRestart.Enabled = btnUpdate.Enabled = btnSave.Enabled = btnStartStopServer.Enabled = true;
        }

        /// <summary>
        /// Refreshes both addresses stored in Info; called before a start and when copying the
        /// connect string.
        /// </summary>
        private void RefreshIPs()
        {
            Info.privateIP = Tool.LocalIPAddress();
            Info.publicIP = Tool.PublicIPAddress();
        }

        /// <summary>
        /// Fills the list box from the admin dictionary's values in enumeration order, which
        /// BtnRemoveAdmin relies on to map a list index back to the same key. Without a Sourcemod
        /// folder under the server directory, the admin controls are disabled instead.
        /// </summary>
        private void RefreshAdmins()
        {
            lstbxAdmins.Items.Clear();
            if (Directory.Exists(Data.profile.paths.ServerDir + Info.SourcemodExtension))
            {
                foreach (string user in Data.profile.sourcemod.AdminIDs.Values)
                {
                    lstbxAdmins.Items.Add(user);
                }
            }
            else
            {
                lstbxAdmins.Enabled = btnAddAdmin.Enabled = btnRemoveAdmin.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the startup map list from the selected pool and selects its first entry. It
        /// does nothing until a profile with map data and a selected pool both exist.
        /// </summary>
        private void RefreshMaps()
        {
            if (Data.profile != null && Data.profile.maps != null && cmbMapPool.SelectedItem != null)
            {
                cmbMapStartup.Items.Clear();
                // The "<allmaps>" pool can be used but cannot be edited or removed.
                if (cmbMapPool.SelectedItem.ToString() == "<allmaps>")
                {
                    btnRemoveMapPool.Enabled = btnEditMapPool.Enabled = false;
                }
                else
                {
                    btnRemoveMapPool.Enabled = btnEditMapPool.Enabled = true;
                }

                foreach (string map in Data.profile.maps.kvpPools[cmbMapPool.SelectedItem.ToString()])
                {
                    // Keeps only the file name and drops its last four characters, so a path
                    // ending in "name.ext" becomes "name".
                    string m = Path.GetFileName(map);
                    m = m.Substring(0, m.Length - 4);
                    cmbMapStartup.Items.Add(m);
                }

                if (cmbMapStartup.Items.Count > 0)
                {
                    cmbMapStartup.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Switches the window between hidden and shown.
        /// </summary>
        private void ShowHide()
        {
            if (Visible)
            {
                Visible = false;
            }
            else
            {
                Visible = true;
                WindowState = FormWindowState.Normal;
                // Turning TopMost on and then off brings the restored window to the front without
                // leaving it pinned above other windows.
                TopMost = true;
                TopMost = false;
            }
        }

        /// <summary>
        /// Replaces Data.profile with a new profile built from the controls, then writes it to
        /// Info.ProfilePath. Admin IDs, map pools and the custom update file have no control of
        /// their own, so the builders copy them from the current Data.profile; a profile must
        /// therefore be loaded before any save.
        /// </summary>
        private void SaveSettings()
        {
            Data.profile = new Classes.Settings.Profile
            {
                paths = PathsSettings(),
                server = ServerSettings(),
                rcon = RconSettings(),
                steam = SteamSettings(),
                sourcemod = SourcemodSettings(),
                maps = MapsSettings(),
                config = ConfigSettings()
            };

            Data.Save(Info.ProfilePath, Data.profile);
            // PathsSettings returns an empty ServerDir unless the server executable exists there,
            // so config files are written only for a valid server folder.
            if (Data.profile.paths.ServerDir != string.Empty)
            {
                Tool.PrepareConfigurationFiles();
            }
        }

        /// <summary>
        /// Writes a default profile file only when none exists. Every value that LoadSettings
        /// passes to decimal.Parse (max players, port, rcon failures and ban penalty, both rates,
        /// max file size) gets a numeric default here, so loading a new profile does not fail to
        /// parse.
        /// </summary>
        private void CreateDefaultProfile()
        {
            if (!File.Exists(".\\Profile\\Default.cfg"))
            {
                cmbServerProfile.SelectedItem = "Default";
                Profile tempProfile = new Profile
                {
                    paths = new Paths { },
                    server = new Server
                    {
                        MaxPlayers = "16",
                        Port = "27015",
                        TickRate = "128"
                    },
                    rcon = new Rcon
                    {
                        MaxFailures = "5",
                        BanPenalty = "10"
                    },
                    steam = new Steam { },
                    sourcemod = new Sourcemod { },
                    maps = new Maps { },
                    config = new Config
                    {
                        Minrate = "0",
                        Maxrate = "0",
                        NetMaxfilesize = "64",
                        Voice = true,
                        AllTalk = true,
                        AutoTeamBalance = true
                    }
                };
                Data.Save("Profile\\Default.cfg", tempProfile);
            }
        }

        /// <summary>
        /// Adds each profile file name to the profile list without its last four characters
        /// (".cfg"), skipping "Default" because the designer already lists it. It then loads the
        /// profile whose path was saved last time, or else the default profile, into Data.profile
        /// and records its path in Info.ProfilePath.
        /// </summary>
        private void LoadData()
        {
            foreach (string profile in Directory.GetFiles("Profile"))
            {
                string p = Path.GetFileName(profile);
                p = p.Substring(0, p.Length - 4);
                if (p != "Default")
                {
                    cmbServerProfile.Items.Add(p);
                }
            }

            if (File.Exists(Info.LastProfile))
            {
                Info.ProfilePath = File.ReadAllText(Info.LastProfile);
                Data.profile = (Profile)Data.Load(Info.ProfilePath);
            }
            else
            {
                Info.ProfilePath = "Profile\\Default.cfg";
                Data.profile = (Profile)Data.Load(Info.ProfilePath);
            }
        }

        private void LoadSettings()
        {
            // A folder path is shown only while the expected executable is still present. A moved
            // or deleted install leaves the box empty, so TxtLocations_TextChanged does not enable
            // the form for it.
            if (Data.profile != null && Data.profile.paths != null && Data.profile.paths.ServerDir != string.Empty && Data.profile.paths.SteamCMDDir != string.Empty)
            {
                if (File.Exists(Data.profile.paths.SteamCMDDir + "\\" + Info.SteamCMDFile))
                {
                    txtSteamCMDLocation.Text = Data.profile.paths.SteamCMDDir;
                }

                if (File.Exists(Data.profile.paths.ServerDir + "\\" + Info.ServerProcessFile))
                {
                    txtServerLocation.Text = Data.profile.paths.ServerDir;
                }
            }

            // Each section is applied only when the loaded profile contains it; when a section is
            // missing, the controls keep what they already show.
            if (Data.profile.server != null)
            {
                autoUpdate = Data.profile.server.AutoUpdate;
                txtServerName.Text = Data.profile.server.Name;
                txtServerPassword.Text = Data.profile.server.Password;
                txtServerTags.Text = Data.profile.server.Tags;
                cmbTickrate.SelectedItem = Data.profile.server.TickRate;
                numServerMaxPlayers.Value = decimal.Parse(Data.profile.server.MaxPlayers);
                numServerPort.Value = decimal.Parse(Data.profile.server.Port);
                chkServerLANOnly.Checked = Data.profile.server.LANOnly;
                cmbServerGameMode.Text = Data.profile.server.GameMode;
                // A stored region of 255 maps to list index 8 ("World"); any other stored value is
                // used as the index directly. ServerSettings maps index 8 back to 255.
                cmbRegion.SelectedIndex = Data.profile.server.Region == 255 ? 8 : Data.profile.server.Region;
                chkRestartInterval.Checked = Data.profile.server.Restart;
                // The restart interval box has a minimum of 1, so a stored 0 is skipped rather
                // than assigned.
                if (Data.profile.server.RestartInterval > 0)
                {
                    numRestartInterval.Value = Data.profile.server.RestartInterval;
                }
            }

            if (Data.profile.rcon != null)
            {
                chkRconEnabled.Checked = Data.profile.rcon.Enabled;
                txtRconPassword.Text = Data.profile.rcon.Password;
                numRconMaxFailures.Value = decimal.Parse(Data.profile.rcon.MaxFailures);
                numRconBanPenalty.Value = decimal.Parse(Data.profile.rcon.BanPenalty);
            }

            if (Data.profile.steam != null)
            {
                txtSteamLoginToken.Text = Data.profile.steam.LoginToken;
                txtSteamApi.Text = Data.profile.steam.APIKey;
            }

            if (Data.profile.sourcemod != null)
            {
                // The admin list is refreshed before the enabled flag is set, so the list reflects
                // the newly loaded profile.
                RefreshAdmins();
                chkSourcemodEnabled.Checked = Data.profile.sourcemod.Enabled;
                if (Directory.Exists(Data.profile.sourcemod.SourcemodBackup))
                {
                    txtSourcemodSourcemodBackup.Text = Data.profile.sourcemod.SourcemodBackup;
                }

                if (Directory.Exists(Data.profile.sourcemod.PluginsBackup))
                {
                    txtSourcemodPluginsBackup.Text = Data.profile.sourcemod.PluginsBackup;
                }
            }

            // Runs before the map pools are listed, and only when a server folder is set.
            if (Data.profile.paths != null && Data.profile.paths.ServerDir != string.Empty)
            {
                Tool.SaveDefaultMaps();
            }

            if (Data.profile.maps != null)
            {
                // Clearing the pool list resets its selection. The selection made below therefore
                // raises the pool's SelectedIndexChanged event, which runs RefreshMaps and fills
                // the startup list that the next block reads.
                cmbMapPool.Items.Clear();
                foreach (string pool in Data.profile.maps.kvpPools.Keys)
                {
                    cmbMapPool.Items.Add(pool);
                }

                if (cmbMapPool.Items.Count > 0)
                {
                    // Falls back to the first pool when the saved pool name is no longer in the
                    // list.
                    if (cmbMapPool.Items.IndexOf(Data.profile.maps.SelectedPool) != -1)
                    {
                        cmbMapPool.SelectedItem = Data.profile.maps.SelectedPool;
                    }
                    else
                    {
                        cmbMapPool.SelectedIndex = 0;
                    }
                }

                // Selects the saved startup map if the refreshed list still contains it, and
                // otherwise the first map.
                if (cmbMapStartup.Items.Count > 0)
                {
                    if (cmbMapStartup.Items.IndexOf(Data.profile.maps.SelectedStartup) != -1)
                    {
                        cmbMapStartup.SelectedItem = Data.profile.maps.SelectedStartup;
                    }
                    else if (cmbMapStartup.Items.Count > 0)
                    {
                        cmbMapStartup.SelectedIndex = 0;
                    }
                }

                chkMapsRandom.Checked = Data.profile.maps.RandomStartup;
            }

            if (Data.profile.config != null)
            {
                chkConfigAllTalk.Checked = Data.profile.config.AllTalk;
                chkConfigAutoKick.Checked = Data.profile.config.AutoKick;
                chkConfigAutoTeamBalance.Checked = Data.profile.config.AutoTeamBalance;
                chkConfigDeadTalk.Checked = Data.profile.config.DeadTalk;
                chkConfigFastDL.Checked = Data.profile.config.FastDL;
                txtConfigFastDLURL.Text = Data.profile.config.FastDLURL;
                chkConfigFullAllTalk.Checked = Data.profile.config.FullAllTalk;
                numConfigMaxrate.Value = decimal.Parse(Data.profile.config.Maxrate);
                numConfigMinrate.Value = decimal.Parse(Data.profile.config.Minrate);
                numConfigNetMaxfilesize.Value = decimal.Parse(Data.profile.config.NetMaxfilesize);
                chkConfigVoice.Checked = Data.profile.config.Voice;
                chkConfigBanUser.Checked = Data.profile.config.BanUser;
                txtAdditionalCommands.Lines = Data.profile.config.AdditionalCommands;
            }

            // Sets the toggle button's image to match the loaded auto-update state.
            if (autoUpdate)
            {
                btnAutoUpdateToggle.BackgroundImage = Resources.AutoUpdateOn;
            }
            else
            {
                btnAutoUpdateToggle.BackgroundImage = Resources.AutoUpdateOff;
            }
        }

        /// <summary>
        /// Reloads the file at Info.ProfilePath into Data.profile and pushes it into the controls;
        /// used when the profile selection changes.
        /// </summary>
        private void LoadProfile()
        {
            Data.profile = (Profile)Data.Load(Info.ProfilePath);
            LoadSettings();
        }

        /// <summary>
        /// A folder is kept only when it contains the expected SteamCMD or server executable.
        /// Otherwise an empty string is stored, which other code treats as "not set".
        /// </summary>
        private Paths PathsSettings()
        {
            string scmd = "";
            string server = "";
            if (File.Exists(txtSteamCMDLocation.Text + "\\" + Info.SteamCMDFile))
            {
                scmd = txtSteamCMDLocation.Text;
            }
            if (File.Exists(txtServerLocation.Text + "\\" + Info.ServerProcessFile))
            {
                server = txtServerLocation.Text;
            }

            return new Paths
            {
                ServerDir = server,
                SteamCMDDir = scmd
            };
        }

        /// <summary>
        /// Converts the server controls to the string and number values stored in the profile,
        /// storing region index 8 as 255. CustomUpdate has no control, so it is carried over from
        /// Data.profile.
        /// </summary>
        private Server ServerSettings()
        {
            return new Server
            {
                AutoUpdate = autoUpdate,
                Name = txtServerName.Text,
                Password = txtServerPassword.Text,
                Tags = txtServerTags.Text,
                TickRate = cmbTickrate.SelectedItem.ToString(),
                MaxPlayers = numServerMaxPlayers.Value.ToString(),
                Port = numServerPort.Value.ToString(),
                LANOnly = chkServerLANOnly.Checked,
                GameMode = cmbServerGameMode.SelectedItem.ToString(),
                Region = cmbRegion.SelectedIndex == 8 ? 255 : cmbRegion.SelectedIndex,
                Restart = chkRestartInterval.Checked,
                RestartInterval = (int)numRestartInterval.Value,
                CustomUpdate = Data.profile.server.CustomUpdate
            };
        }

        private Rcon RconSettings()
        {
            return new Rcon
            {
                BanPenalty = numRconBanPenalty.Value.ToString(),
                Enabled = chkRconEnabled.Checked,
                MaxFailures = numRconMaxFailures.Value.ToString(),
                Password = txtRconPassword.Text
            };
        }

        private Steam SteamSettings()
        {
            return new Steam
            {
                APIKey = txtSteamApi.Text,
                LoginToken = txtSteamLoginToken.Text
            };
        }

        /// <summary>
        /// The admin buttons edit Admin IDs directly in Data.profile, so the existing dictionary is
        /// reused here.
        /// </summary>
        private Sourcemod SourcemodSettings()
        {
            return new Sourcemod
            {
                AdminIDs = Data.profile.sourcemod.AdminIDs,
                Enabled = chkSourcemodEnabled.Checked,
                SourcemodBackup = txtSourcemodSourcemodBackup.Text,
                PluginsBackup = txtSourcemodPluginsBackup.Text
            };
        }

        /// <summary>
        /// An empty string stands for no selected startup map or pool. The pool dictionary is
        /// reused from the current profile, so pools added or edited through the dialogs are kept.
        /// </summary>
        private Maps MapsSettings()
        {
            string selectedStartup = "";
            Dictionary<string, List<string>> mapPool = new Dictionary<string, List<string>>();
            if (cmbMapStartup.SelectedItem != null)
            {
                selectedStartup = cmbMapStartup.SelectedItem.ToString();
            }
            if (Data.profile != null)
            {
                mapPool = Data.profile.maps.kvpPools;
            }

            return new Maps
            {
                SelectedPool = cmbMapPool.SelectedItem?.ToString() ?? "",
                SelectedStartup = selectedStartup,
                kvpPools = mapPool,
                RandomStartup = chkMapsRandom.Checked
            };
        }

        private Config ConfigSettings()
        {
            return new Config
            {
                AllTalk = chkConfigAllTalk.Checked,
                AutoKick = chkConfigAutoKick.Checked,
                AutoTeamBalance = chkConfigAutoTeamBalance.Checked,
                DeadTalk = chkConfigDeadTalk.Checked,
                FastDL = chkConfigFastDL.Checked,
                FastDLURL = txtConfigFastDLURL.Text,
                FullAllTalk = chkConfigFullAllTalk.Checked,
                Maxrate = numConfigMaxrate.Value.ToString(),
                Minrate = numConfigMinrate.Value.ToString(),
                NetMaxfilesize = numConfigNetMaxfilesize.Value.ToString(),
                Voice = chkConfigVoice.Checked,
                BanUser = chkConfigBanUser.Checked,
                AdditionalCommands = txtAdditionalCommands.Lines
            };
        }

        /// <summary>
        /// Polled every second by tmrStatusCheck. A running server sets status 2 and starts the
        /// uptime and log timers. A stopped server sets status 1, stops both timers, clears the
        /// output and connection counters, and resets the window title.
        /// </summary>
        private void UpdateServerStatus()
        {
            if (Tool.ServerRunning())
            {
                status = 2;
                toolTip.SetToolTip(btnStartStopServer, "Stop Server");
                btnStartStopServer.BackgroundImage = Resources.Stop;
                btnSaveAndRestartServer.Enabled = btnCopyServerIP.Enabled = btnShowServer.Enabled = btnHideServer.Enabled = true;
                tmrServerOnline.Start();
                tmrLog.Start();
            }
            else
            {
                tmrServerOnline.Stop();
                tmrLog.Stop();
                txtOutputOutput.Clear();
                status = 1;
                toolTip.SetToolTip(btnStartStopServer, "Start Server");
                btnStartStopServer.BackgroundImage = Resources.Start;
                btnSaveAndRestartServer.Enabled = btnCopyServerIP.Enabled = btnShowServer.Enabled = btnHideServer.Enabled = false;
                ResetConnectionData();
                Text = Info.programTitle;
            }
        }

        /// <summary>
        /// Asks for a target folder and passes it to Tool.InstallServer; cancelling the dialog does
        /// nothing.
        /// </summary>
        private void Install()
        {
            MessageBox.Show("Please select a directory for the files.", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (dlgDirectory.ShowDialog() == DialogResult.OK)
            {
                Tool.InstallServer(dlgDirectory.SelectedPath);
            }
        }

        /// <summary>
        /// Processes one chunk of new log lines. After the first chunk, it logs joins, leaves and
        /// chat taken from status tables and other lines, and notes whether a client event means
        /// the player list should be read again. Separately, it watches for the out-of-date notice
        /// and can run the whole update and restart. At the end it refreshes the counters and sends
        /// "status" when a table is still needed. The method is async void and is called from a
        /// timer tick, so several calls can be in progress at once after their first await.
        /// </summary>
        private async void GetConnectedData(string[] data)
        {
            bool clientChange = false;
            for (int i = 0; i < data.Length; i++)
            {
                if (!currentConnectedFirst)
                {
                    // Join and drop messages only mark a change; the actual names come from the
                    // status table requested at the end.
                    if (data[i].StartsWith("Client \"") && data[i].Contains("connected"))
                    {
                        clientChange = true;
                    }
                    else if (data[i].StartsWith("Dropped ") && data[i].Contains("from server"))
                    {
                        clientChange = true;
                    }
                    else if (data[i] == "Server is hibernating")
                    {
                        clientChange = false;
                        foreach (Player player in players)
                        {
                            Tool.Log($"Player \"{player.Name}\" disconnected from the server");
                        }
                        currentConnected.Clear();
                        players.Clear();
                    }
                    else if (data[i] == "# userid name uniqueid connected ping loss state rate adr")
                    {
                        try
                        {
                            pendingPlayerUpdate = false;
                            int endingPoint = i + 1;
                            // When "#end" is not yet in this chunk, indexing past the end of the
                            // array throws, and the catch below sets pendingPlayerUpdate so the
                            // table is requested again.
                            while (data[endingPoint] != "#end")
                            {
                                endingPoint++;
                            }
                            List<string> add = new List<string>();
                            // The player list is rebuilt from this table alone.
                            players = new List<Player>();
                            for (int row = i + 1; row < endingPoint; row++)
                            {
                                string[] columns = data[row].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                // Rows with fewer than ten space-separated parts are skipped. More
                                // than ten parts means the quoted name contained spaces.
                                if (columns.Length >= 10)
                                {
                                    if (columns.Length > 10)
                                    {
                                        // Collects the indexes of parts that open or close a
                                        // quote; the first two indexes found mark the ends of the
                                        // name. For the name "A B", split into "\"A" at index 3
                                        // and "B\"" at index 4, parts 3 to 4 are joined back with
                                        // one space into "\"A B\"", which leaves ten parts again.
                                        List<int> quotations = new List<int>();
                                        for (int j = 0; j < columns.Length; j++)
                                        {
                                            if (columns[j].StartsWith("\""))
                                            {
                                                quotations.Add(j);
                                            }

                                            if (columns[j].EndsWith("\""))
                                            {
                                                quotations.Add(j);
                                            }
                                        }
                                        int start = quotations[0];
                                        int end = quotations[1];
                                        List<string> joinedColumns = new List<string>();
                                        joinedColumns.AddRange(columns.Take(start));
                                        string quotedName = "";
                                        for (int x = start; x <= end; x++)
                                        {
                                            quotedName += columns[x] + " ";
                                        }
                                        joinedColumns.Add(quotedName.Substring(0, quotedName.Length - 1));
                                        joinedColumns.AddRange(columns.Skip(end + 1));
                                        columns = joinedColumns.ToArray();
                                    }

                                    // Part 3 is the quoted name with its first and last characters
                                    // removed, so "\"Ann\"" becomes "Ann". Part 4 is the SteamId.
                                    Player player = new Player
                                    {
                                        Name = columns[3].Substring(1, columns[3].Length - 2),
                                        SteamId = columns[4]
                                    };

                                    // A SteamId that appears twice in one table is taken only
                                    // once.
                                    if (players.Where(p => p.SteamId == player.SteamId).Count() == 0)
                                    {
                                        uniquePlayers.Add(player);
                                        players.Add(player);
                                        // Grouping by SteamId and keeping the last entry of each
                                        // group leaves one entry per SteamId, holding the most
                                        // recent name.
                                        uniquePlayers = uniquePlayers.GroupBy(p => new { p.SteamId }).Select(p => p.Last()).ToList();
                                        add.Add(player.Name);
                                        if (!uniqueConnections.Contains(player.Name))
                                        {
                                            uniqueConnections.Add(player.Name);
                                        }
                                    }
                                }
                            }

                            // add and players were filled together, so the same index refers to
                            // the same player in both lists. Names not yet tracked are added,
                            // counted and logged as joins.
                            for (int player = 0; player < add.Count; player++)
                            {
                                if (currentConnected.IndexOf(add[player]) == -1)
                                {
                                    currentConnected.Add(players[player].Name);
                                    totalConnections++;
                                    Tool.Log($"Player \"{players[player].Name}\" connected to the server ({players[player].SteamId})");
                                }
                            }

                            // Tracked names that are missing from this table are logged as
                            // leaving.
                            List<string> quit = currentConnected.Except(add).ToList();
                            for (int player = 0; player < quit.Count; player++)
                            {
                                currentConnected.Remove(quit[player]);
                                Tool.Log($"Player \"{quit[player]}\" disconnected from the server");
                            }
                        }
                        catch
                        {
                            pendingPlayerUpdate = true;
                        }
                    }
                    else if (data[i].StartsWith("L") && data[i].Contains(".smx") && data[i].Contains("\"") && !data[i].Contains("changed cvar"))
                    {
                        serverCommands.Add(data[i]);
                        Tool.Log(data[i].Substring(data[i].IndexOf('"')));
                    }
                    else if (data[i].Contains(":"))
                    {
                        if (data[i].StartsWith("Console:"))
                        {
                            Tool.Log(data[i]);
                        }
                        else
                        {
                            foreach (Player player in players)
                            {
                                if (data[i].StartsWith(player.Name) ||
                                    data[i].StartsWith("(Terrorist) " + player.Name) ||
                                    data[i].StartsWith("(Counter-Terrorist) " + player.Name))
                                {
                                    Tool.Log(data[i]);
                                }
                            }
                        }
                    }
                }

                // Checked for every line, including the lines of the first chunk.
                if (autoUpdate && !autoUpdateTempBlock)
                {
                    if (data[i].ToLower().StartsWith("your server is out of date"))
                    {
                        // Set before the first await, so chunks that arrive during the countdown
                        // do not start another run.
                        autoUpdateTempBlock = true;
                        // Players are warned and kicked only when someone is connected and no
                        // server window is hidden; otherwise the server is stopped at once.
                        if (currentConnected.Count > 0 && Tool.lstHandles.Count == 0)
                        {
                            // Sends five warnings one minute apart, then a five-second countdown
                            // with one message per second.
                            Tool.MessageServer("server will update and restart in 5 minutes.", true);
                            await Task.Delay(60000);
                            Tool.MessageServer("server will update and restart in 4 minutes.", true);
                            await Task.Delay(60000);
                            Tool.MessageServer("server will update and restart in 3 minutes.", true);
                            await Task.Delay(60000);
                            Tool.MessageServer("server will update and restart in 2 minutes.", true);
                            await Task.Delay(60000);
                            Tool.MessageServer("server will update and restart in 1 minute.", true);
                            await Task.Delay(60000);
                            await Tool.MessageServer("Server will shutdown in", true);
                            await Task.Delay(1000);
                            Tool.MessageServer("5", true);
                            await Task.Delay(1000);
                            Tool.MessageServer("4", true);
                            await Task.Delay(1000);
                            Tool.MessageServer("3", true);
                            await Task.Delay(1000);
                            Tool.MessageServer("2", true);
                            await Task.Delay(1000);
                            Tool.MessageServer("1", true);
                            await Task.Delay(1000);

                            // Loops over a copy because other calls of this method can change
                            // currentConnected while this one awaits. Quotes and semicolons are
                            // removed so that a name cannot end the quoted argument or add another
                            // command.
                            foreach (string player in currentConnected.ToList())
                            {
                                string safeName = player.Replace("\"", string.Empty).Replace(";", string.Empty);
                                await Tool.MessageServer($"kick \"{safeName}\"", false);
                            }
                            await Task.Delay(1000);
                        }

                        Tool.KillServer();

                        // Waits ten seconds, then checks every five seconds until the update
                        // process exits, before saving settings and starting the server. Resetting
                        // previousLength makes the next log tick read the new log from its start.
                        Process updateServer = Tool.UpdateServer();
                        if (updateServer != null)
                        {
                            await Task.Delay(10000);
                            while (!updateServer.HasExited)
                            {
                                await Task.Delay(5000);
                            }

                            SaveSettings();
                            previousLength = 0;
                            Tool.StartServer();
                        }
                        else
                        {
                            // Without an update process the server stays stopped, and the user is
                            // told to start it.
                            MessageBox.Show("Restart server manually", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }

                        // Cleared after the update, or right after the message when no update
                        // process was returned, so that a later notice can start an update again.
                        autoUpdateTempBlock = false;
                    }
                }
            }

            lnkCurrentlyConnected.Text = $"*Currently Connnected: {currentConnected.Count}";
            lblTotalConnections.Text = $"Total Connnections: {totalConnections}";
            lnkUniqueConnecions.Text = $"*Unique Connnections: {uniqueConnections.Count}";

            // Sends "status" for the first chunk, after a join or drop, or while a table is still
            // pending, and keeps it marked pending until a table has been parsed.
            if (currentConnectedFirst || pendingPlayerUpdate || clientChange)
            {
                clientChange = false;
                await Tool.MessageServer("status", false);
                pendingPlayerUpdate = true;
            }
            currentConnectedFirst = false;
        }

        /// <summary>
        /// Adds a new, empty pool under the entered name, selects it and saves, then opens the
        /// editor on it. A name that is already listed is ignored.
        /// </summary>
        private void AddMapPool()
        {
            CfrmAdd frmAdd = new CfrmAdd("Add New Pool", "Pool Name:");
            if (frmAdd.ShowDialog() == DialogResult.OK)
            {
                if (cmbMapPool.Items.IndexOf(frmAdd.Name) == -1)
                {
                    cmbMapPool.Items.Add(frmAdd.Name);
                    Data.profile.maps.kvpPools.Add(frmAdd.Name, new List<string>());
                    cmbMapPool.SelectedIndex = cmbMapPool.Items.Count - 1;
                    RefreshMaps();
                    SaveSettings();
                    EditMapPool();
                }
            }
        }

        /// <summary>
        /// Renames or refills the selected pool. Its old key is removed and the edited name and
        /// maps are inserted at the same list position; the map list is then rebuilt and saved.
        /// </summary>
        private void EditMapPool()
        {
            CfrmEdit frmEdit = new CfrmEdit(cmbMapPool.SelectedItem.ToString());
            if (frmEdit.ShowDialog() == DialogResult.OK)
            {
                int currentIndex = cmbMapPool.SelectedIndex;
                Data.profile.maps.kvpPools.Remove(cmbMapPool.SelectedItem.ToString());
                cmbMapPool.Items.Remove(cmbMapPool.SelectedItem.ToString());
                Data.profile.maps.kvpPools.Add(frmEdit.poolName, frmEdit.maps);
                cmbMapPool.Items.Insert(currentIndex, frmEdit.poolName);
                cmbMapPool.SelectedItem = frmEdit.poolName;
                RefreshMaps();
                SaveSettings();
            }
        }

        private void RemoveMapPool()
        {
            if (cmbMapPool.SelectedIndex != -1)
            {
                // Selects the pool before the removed one, or the first pool: removing index 3
                // selects index 2, and removing index 0 selects index 0.
                int currentIndex = Math.Max(cmbMapPool.SelectedIndex - 1, 0);
                Data.profile.maps.kvpPools.Remove(cmbMapPool.SelectedItem.ToString());
                cmbMapPool.Items.RemoveAt(cmbMapPool.SelectedIndex);
                cmbMapPool.SelectedIndex = currentIndex;
                RefreshMaps();
                SaveSettings();
            }
        }

        /// <summary>
        /// Clears the output text, the counter labels, the total count, and the current and unique
        /// name lists.
        /// </summary>
        public void ResetConnectionData()
        {
            txtOutputOutput.Text = string.Empty;
            lnkCurrentlyConnected.Text = "*Currently Connnected: 0";
            lblTotalConnections.Text = "Total Connnected: 0";
            totalConnections = 0;
            lnkUniqueConnecions.Text = "*Unique Connnections: 0";
            currentConnected = new List<string>();
            uniqueConnections = new List<string>();
        }

        private void CfrmMain_Shown(object sender, EventArgs e)
        {
            // The tray icon appears once the window is first shown.
            trayMenu.Visible = true;
        }

        private void CfrmMain_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the window to the tray; ShowHide brings it back.
            if (WindowState == FormWindowState.Minimized)
            {
                Visible = false;
            }
        }

        private void CfrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hidden server windows are tracked in Tool.lstHandles. Closing while any are listed
            // asks for confirmation, and answering No cancels the close.
            if (Tool.lstHandles.Count > 0)
            {
                if (MessageBox.Show("If you close " + Info.programTitle + " while the server window(s) are hidden, the server window(s) won't be able to be restored.\nDo you want to continue?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void TrayMenu_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ShowHide();
            }
        }

        private void cms_ShowHide(object sender, EventArgs e)
        {
            ShowHide();
        }

        private void cms_Exit(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnSteamCMDLocation_Click(object sender, EventArgs e)
        {
            if (dlgDirectory.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(dlgDirectory.SelectedPath + "\\" + Info.SteamCMDFile))
                {
                    txtSteamCMDLocation.Text = dlgDirectory.SelectedPath;
                }
                else
                {
                    MessageBox.Show("Invalid path selected.", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void BtnServerLocation_Click(object sender, EventArgs e)
        {
            if (dlgDirectory.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(dlgDirectory.SelectedPath + "\\" + Info.ServerProcessFile))
                {
                    txtServerLocation.Text = dlgDirectory.SelectedPath;
                }
                else
                {
                    MessageBox.Show("Invalid path selected.", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void BtnRestartApplication_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to restart " + Info.programTitle + "?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The hidden-window warning appears only when Tool.lstHandles is not empty.
                // Restart(false) is the plain restart; BtnRestartWithAdmin passes true instead.
                if (Tool.lstHandles.Count == 0 || Tool.lstHandles.Count > 0 && MessageBox.Show("If you close " + Info.programTitle + " while the server window(s) are hidden, the server window(s) won't be able to be restored.\nDo you want to continue?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    Visible = false;
                    Tool.Restart(false);
                }
            }
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before stopping a server that has tracked players, then stops
            // it and starts an update.
            if (currentConnected.Count > 0)
            {
                if (MessageBox.Show("The server is not empty. Do you still want to continue?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
            }

            Tool.KillServer();
            Tool.UpdateServer();
        }

        /// <summary>
        /// Choosing a file stores it as the profile's custom update file, and cancelling the dialog
        /// offers to clear it instead. The value reaches the profile file only on the next save,
        /// when ServerSettings copies it from Data.profile.
        /// </summary>
        private void BtnCustomUpdateFile_Click(object sender, EventArgs e)
        {
            if (dlgFile.ShowDialog() == DialogResult.OK)
            {
                Data.profile.server.CustomUpdate = dlgFile.FileName;
                MessageBox.Show("Custom update file successfuly added", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (MessageBox.Show("Do you wish to remove the custom update file?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    Data.profile.server.CustomUpdate = "";
                    MessageBox.Show("Custom update file successfuly removed", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void BtnCustomUpdateFile_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click shows the current custom update file.
            if (e.Button == MouseButtons.Right)
            {
                MessageBox.Show("Custom update file set as '" + Data.profile.server.CustomUpdate + "'", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Switches auto update on or off, changes the button image, and saves at once so the
        /// setting is kept.
        /// </summary>
        private void BtnAutoUpdateToggle_Click(object sender, EventArgs e)
        {
            if (!autoUpdate)
            {
                autoUpdate = true;
                btnAutoUpdateToggle.BackgroundImage = Resources.AutoUpdateOn;
                MessageBox.Show("CSGO Server Manager will automatically update the server from now on.", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                autoUpdate = false;
                btnAutoUpdateToggle.BackgroundImage = Resources.AutoUpdateOff;
            }

            SaveSettings();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// Acts on status: 0 opens the install flow, 1 starts the server, and 2 stops it, asking
        /// first when players are tracked.
        /// </summary>
        private void BtnStartStopServer_Click(object sender, EventArgs e)
        {
            switch (status)
            {
                case 0:
                    Install();
                    break;
                case 1:
                    if (chkMapsRandom.Checked && cmbMapStartup.Items.Count > 0)
                    {
                        cmbMapStartup.SelectedIndex = random.Next(0, cmbMapStartup.Items.Count);
                    }

                    RefreshIPs();
                    SaveSettings();
                    // Resetting the offset makes the log tick read the log from its start for the
                    // new run.
                    previousLength = 0;
                    Tool.StartServer();
                    break;
                case 2:
                    if (currentConnected.Count > 0)
                    {
                        if (MessageBox.Show("The server is not empty. Do you still want to continue?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        {
                            break;
                        }
                    }

                    Tool.KillServer();
                    break;
            }
        }

        /// <summary>
        /// Stops the server and polls every 100 ms until it is no longer running, then follows the
        /// normal start sequence with the current settings.
        /// </summary>
        private async void BtnSaveAndRestartServer_Click(object sender, EventArgs e)
        {
            if (currentConnected.Count > 0)
            {
                if (MessageBox.Show("The server is not empty. Do you still want to continue?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
            }

            Tool.KillServer();

            while (Tool.ServerRunning())
            {
                await Task.Delay(100);
            }

            if (chkMapsRandom.Checked && cmbMapStartup.Items.Count > 0)
            {
                cmbMapStartup.SelectedIndex = random.Next(0, cmbMapStartup.Items.Count);
            }

            RefreshIPs();
            SaveSettings();
            previousLength = 0;
            Tool.StartServer();
        }

        private void BtnCopyServerIP_Click(object sender, EventArgs e)
        {
            RefreshIPs();
            // Copies a console connect command built from the refreshed public address and the
            // saved port, in the form "connect <public IP>:27015".
            Clipboard.SetText("connect " + Info.publicIP + ":" + Data.profile.server.Port);
        }

        private void BtnShowServer_Click(object sender, EventArgs e)
        {
            Tool.ShowServer();
        }

        private void BtnHideServer_Click(object sender, EventArgs e)
        {
            // Hidden server windows skip the update countdown, so with auto update on the user
            // must confirm before hiding.
            if (autoUpdate)
            {
                if (MessageBox.Show("Players won't be notified when the server is about to update. Are you sure you want to hide the server window?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
            }
            Tool.HideServer();
        }

        private void BtnServerAddProfile_Click(object sender, EventArgs e)
        {
            CfrmAdd frmAdd = new CfrmAdd("Add New Profile", "Profile Name:");
            if (frmAdd.ShowDialog() == DialogResult.OK)
            {
                // The change handler is detached while the new name is selected, so LoadProfile
                // does not try to load a file that does not exist yet. SaveSettings then writes
                // the current controls as the new profile.
                cmbServerProfile.SelectedIndexChanged -= CmbServerProfile_SelectedIndexChanged;
                cmbServerProfile.Items.Add(frmAdd.Name);
                cmbServerProfile.SelectedItem = frmAdd.Name;
                Info.ProfilePath = "Profile\\" + frmAdd.Name + ".cfg";
                SaveSettings();
                cmbServerProfile.SelectedIndexChanged += CmbServerProfile_SelectedIndexChanged;
            }
        }

        private void BtnServerRemoveProfile_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the profile file and removes its entry with the handler detached. It
                // then selects index 0 with the handler attached, so "Default" is loaded and
                // recorded as the last profile. Any exception silently skips the remaining steps.
                File.Delete(".\\Profile\\" + cmbServerProfile.SelectedItem.ToString() + ".cfg");
                cmbServerProfile.SelectedIndexChanged -= CmbServerProfile_SelectedIndexChanged;
                cmbServerProfile.Items.Remove(cmbServerProfile.SelectedItem);
                cmbServerProfile.SelectedIndexChanged += CmbServerProfile_SelectedIndexChanged;
                cmbServerProfile.SelectedIndex = 0;
            }
            catch { }
        }

        private void BtnAddAdmin_Click(object sender, EventArgs e)
        {
            CfrmAddAdmin frmAdd = new CfrmAddAdmin();
            if (frmAdd.ShowDialog(this) == DialogResult.OK)
            {
                // An admin is added only when neither the SteamID nor the alias is already
                // present. The dictionary is then rebuilt from its entries ordered by alias before
                // saving and refreshing.
                if (Data.profile.sourcemod.AdminIDs.Keys.ToList().IndexOf(frmAdd.SteamID) == -1)
                {
                    if (Data.profile.sourcemod.AdminIDs.Values.ToList().IndexOf(frmAdd.Alias) == -1)
                    {
                        Data.profile.sourcemod.AdminIDs.Add(frmAdd.SteamID, frmAdd.Alias);
                        Data.profile.sourcemod.AdminIDs = Data.profile.sourcemod.AdminIDs.OrderBy(obj => obj.Value).ToDictionary(obj => obj.Key, obj => obj.Value);
                        SaveSettings();
                        RefreshAdmins();
                    }
                }
            }
        }

        private void BtnRemoveAdmin_Click(object sender, EventArgs e)
        {
            if (lstbxAdmins.SelectedIndex != -1)
            {
                // Treats the list box index as a position in the dictionary's keys and values,
                // matching the order in which RefreshAdmins filled the list.
                if (MessageBox.Show("Are you sure you want to remove user '" + Data.profile.sourcemod.AdminIDs.Values.ElementAt(lstbxAdmins.SelectedIndex) + "' from the admin list?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    Data.profile.sourcemod.AdminIDs.Remove(Data.profile.sourcemod.AdminIDs.Keys.ElementAt(lstbxAdmins.SelectedIndex));
                    SaveSettings();
                    RefreshAdmins();
                }
            }
        }

        private void BtnRemoveAllAdmins_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ARE YOU SURE YOU WANT TO REMOVE ALL ADMINS?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                Data.profile.sourcemod.AdminIDs.Clear();
                SaveSettings();
                RefreshAdmins();
            }
        }

        private void BtnAddMapPool_Click(object sender, EventArgs e)
        {
            AddMapPool();
        }

        private void BtnEditMapPool_Click(object sender, EventArgs e)
        {
            EditMapPool();
        }

        private void BtnRemoveMapPool_Click(object sender, EventArgs e)
        {
            RemoveMapPool();
        }

        private void BtnBackupSourcemodLocation_Click(object sender, EventArgs e)
        {
            // The chosen folder is saved at once, without checking what it contains.
            if (dlgDirectory.ShowDialog() == DialogResult.OK)
            {
                txtSourcemodSourcemodBackup.Text = dlgDirectory.SelectedPath;
                SaveSettings();
            }
        }

        private void BtnBackupPluginsLocation_Click(object sender, EventArgs e)
        {
            if (dlgDirectory.ShowDialog() == DialogResult.OK)
            {
                txtSourcemodPluginsBackup.Text = dlgDirectory.SelectedPath;
                SaveSettings();
            }
        }

        private void BtnCopySourcemod_Click(object sender, EventArgs e)
        {
            // Copying runs in a modal CfrmCopy given the operation name, and only when a Sourcemod
            // backup folder is set.
            if (txtSourcemodSourcemodBackup.Text != string.Empty)
            {
                if (MessageBox.Show("Are you sure you want to copy sourcemod TO the specified server?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CfrmCopy frmCopy = new CfrmCopy("CopySourcemod");
                    frmCopy.ShowDialog();
                    MessageBox.Show("Finished copying Sourcemod.", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void BtnCopyPlugins_Click(object sender, EventArgs e)
        {
            if (txtSourcemodPluginsBackup.Text != string.Empty)
            {
                if (MessageBox.Show("Are you sure you want to copy plugins TO the specified server?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CfrmCopy frmCopy = new CfrmCopy("CopyPlugins");
                    frmCopy.ShowDialog();
                    MessageBox.Show("Finished copying plugins.", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void BtnBackupPlugins_Click(object sender, EventArgs e)
        {
            // The backup runs without checking that a plugins backup folder is set.
            if (MessageBox.Show("Are you sure you want to back up plugins FROM the specified server?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CfrmCopy frmCopy = new CfrmCopy("BackupPlugins");
                frmCopy.ShowDialog();
                MessageBox.Show("Finished backing up plugins.", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void BtnRestartWithAdmin_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to restart " + Info.programTitle + "?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                if (Tool.lstHandles.Count == 0 || Tool.lstHandles.Count > 0 && MessageBox.Show("If you close " + Info.programTitle + " while the server window(s) are hidden, the server window(s) won't be able to be restored.\nDo you want to continue?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    Visible = false;
                    Tool.Restart(true);
                }
            }
        }

        private void CmbServerProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Default profile cannot be removed. The selected profile's path is recorded in
            // the last-profile file, the log file switches to the profile's name, and the profile
            // is loaded into the controls.
            btnServerRemoveProfile.Enabled = cmbServerProfile.SelectedItem.ToString() != "Default";
            Info.ProfilePath = "Profile\\" + cmbServerProfile.SelectedItem.ToString() + ".cfg";
            File.WriteAllText(Info.LastProfile, Info.ProfilePath);
            Info.LogFile = cmbServerProfile.SelectedItem.ToString() + ".log";
            LoadProfile();
        }

        private void TxtLocations_TextChanged(object sender, EventArgs e)
        {
            // Both location boxes raise this handler. Once both are filled, it saves those folders
            // into the current profile, reloads the controls, enables the form, and starts the
            // one-second status check and the one-minute forced collection.
            if (txtSteamCMDLocation.Text != string.Empty && txtServerLocation.Text != string.Empty)
            {
                Paths tempPaths = new Paths
                {
                    ServerDir = txtServerLocation.Text,
                    SteamCMDDir = txtSteamCMDLocation.Text
                };
                Data.profile.paths = tempPaths;
                Data.Save(Info.ProfilePath, Data.profile);
                LoadSettings();
                EnableComponents();
                UpdateServerStatus();
                tmrStatusCheck.Start();
                tmrGarbageCollect.Start();
            }
        }

        private void LnkLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(Info.LogFile))
            {
                DialogResult dialogResult = MessageBox.Show("Sort before opening?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    FileInfo fileInfo = new FileInfo(Info.LogFile);
                    // 5242880 bytes is 5 × 1024 × 1024, the 5MB named in the prompt.
                    if (fileInfo.Length > 5242880)
                    {
                        if (MessageBox.Show("The log file size is larger than 5MB, do you still want to continue?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    try
                    {
                        // Reverses the lines so the newest entry comes first, writes them to
                        // "Sorted_" plus the log's file name in the working folder, and opens that
                        // file.
                        List<string> lines = File.ReadAllLines(Info.LogFile).ToList();
                        lines.Reverse();
                        File.WriteAllLines("Sorted_" + fileInfo.Name, lines);
                        Tool.StartProcess("Sorted_" + fileInfo.Name);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: " + ex.Message, Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (dialogResult == DialogResult.No)
                {
                    Tool.StartProcess(Info.LogFile);
                }
            }
        }

        private void LnkLoginToken_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Tool.StartProcess("https://steamcommunity.com/dev/managegameservers", null);
        }

        private void LnkSteamAPI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Tool.StartProcess("https://steamcommunity.com/dev/apikey", null);
        }

        private void LnkSourcemodAdminIDs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Tool.StartProcess("https://steamid.xyz/", null);
        }

        private void NumRestartInterval_ValueChanged(object sender, EventArgs e)
        {
            tmrRestart.Stop();
            // The box holds hours, so 24 gives 86,400,000 ms; the 168-hour maximum gives
            // 604,800,000, which still fits in an int. The checkbox is wired to this handler too,
            // so toggling it turns the timer on or off with the current interval.
            tmrRestart.Interval = 3600000 * (int)numRestartInterval.Value;
            tmrRestart.Enabled = chkRestartInterval.Checked;
        }

        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Donate tab acts as a button: the previous tab is selected again before the user
            // is asked whether to open the page.
            if (tabControl.SelectedTab == tabDonate)
            {
                tabControl.SelectedIndex = previousIndex;
                DialogResult dialogResult = MessageBox.Show("Do you want to visit the donate page?", Info.programTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dialogResult == DialogResult.Yes)
                {
                    Tool.StartProcess("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID&source=url", null);
                }
            }

            previousIndex = tabControl.SelectedIndex;
        }

        private void CmbMapPool_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshMaps();
        }

        private void LnkCurrentlyConnected_MouseHover(object sender, EventArgs e)
        {
            // The tooltip lists at most 20 names, followed by "..." when there are more.
            if (currentConnected.Count > 20)
            {
                toolTip.SetToolTip(lnkCurrentlyConnected, string.Join("\n", currentConnected.Take(20)) + "\n...");
            }
            else
            {
                toolTip.SetToolTip(lnkCurrentlyConnected, string.Join("\n", currentConnected));
            }
        }

        private void LnkCurrentlyConnected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the player list for the players in the last status table. If the dialog
            // reports changes, a reminder says they take effect on restart.
            CfrmPlayerList frmPlayerList = new CfrmPlayerList("Currently Connected", players);
            frmPlayerList.ShowDialog();

            if (frmPlayerList.changes)
            {
                MessageBox.Show("Changes made will be applied on server restart.\n\n" +
                    "Additionally you can run (without quotes):\n\"sm_reloadadmins\" to reload admins\n\"exec banned_user.cfg\" to reload banned user list\n",
                    Info.programTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void LnkUniqueConnecions_MouseHover(object sender, EventArgs e)
        {
            if (uniqueConnections.Count > 20)
            {
                toolTip.SetToolTip(lnkUniqueConnecions, string.Join("\n", uniqueConnections.Take(20)) + "\n...");
            }
            else
            {
                toolTip.SetToolTip(lnkUniqueConnecions, string.Join("\n", uniqueConnections));
            }
        }

        private void LnkUniqueConnecions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the same dialog, filled with every player seen this session.
            CfrmPlayerList frmPlayerList = new CfrmPlayerList("Unique Connections", uniquePlayers);
            frmPlayerList.ShowDialog();

            if (frmPlayerList.changes)
            {
                MessageBox.Show("Changes made will be applied on server restart.\n\n" +
                    "Additionally you can run (without quotes):\n\"sm_reloadadmins\" to reload admins\n\"exec banned_user.cfg\" to reload banned user list\n",
                    Info.programTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void TmrServerOnline_Tick(object sender, EventArgs e)
        {
            try
            {
                // Uptime since the server process started. Hours come from TotalHours, so a run of
                // 27 h 5 min 9 s shows as 27:05:09 instead of wrapping after 24 hours. Any failure
                // reading the process leaves the title unchanged.
                TimeSpan uptime = DateTime.Now - Tool.process.StartTime;
                Text = Info.programTitle + " | " + String.Format("{0:00}:{1:00}:{2:00}", (int)uptime.TotalHours, uptime.Minutes, uptime.Seconds);
            }
            catch { }
        }

        private void TmrStatusCheck_Tick(object sender, EventArgs e)
        {
            UpdateServerStatus();
        }

        private void TmrGarbageCollect_Tick(object sender, EventArgs e)
        {
            // Forces a garbage collection once a minute while this timer runs.
            GC.Collect();
        }

        private void TmrLog_Tick(object sender, EventArgs e)
        {
            // Reads new log text once a second. When an offset is stored, it reads only if the
            // file length changed, from the offset to the end, and appends to the output. Without
            // an offset it reads the whole file and replaces the output. The file is opened with
            // ReadWrite sharing so the server can keep writing to it. Each chunk is split on both
            // CR and LF with empty entries removed, so a CRLF line ending yields no blank line,
            // and the stream position after reading becomes the new offset.
            if (File.Exists(Data.profile.paths.ServerDir + Info.ServerLogFileExtension) && !logLock)
            {
                logLock = true;
                FileInfo fileInfo = new FileInfo(Data.profile.paths.ServerDir + Info.ServerLogFileExtension);
                string data = "";

                // An empty log leaves the offset at 0, so the whole file is read again on the next
                // tick.
                if (previousLength > 0)
                {
                    if (fileInfo.Length != previousLength)
                    {
                        using (FileStream fs = new FileStream(Data.profile.paths.ServerDir + Info.ServerLogFileExtension, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        using (StreamReader sr = new StreamReader(fs, System.Text.Encoding.UTF8))
                        {
                            // The position is set before the reader has buffered anything, so
                            // ReadToEnd starts at the offset.
                            fs.Position = previousLength;
                            data = sr.ReadToEnd();
                            txtOutputOutput.AppendText(data);
                            GetConnectedData(data.Split(new[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries));
                            txtOutputOutput.SelectionStart = txtOutputOutput.TextLength;
                            txtOutputOutput.ScrollToCaret();
                            previousLength = fs.Position;
                        }
                    }
                }
                else
                {
                    using (FileStream fs = new FileStream(Data.profile.paths.ServerDir + Info.ServerLogFileExtension, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (StreamReader sr = new StreamReader(fs, System.Text.Encoding.UTF8))
                    {
                        data = sr.ReadToEnd();
                        txtOutputOutput.Text = data;
                        GetConnectedData(data.Split(new[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries));
                        txtOutputOutput.SelectionStart = txtOutputOutput.TextLength;
                        txtOutputOutput.ScrollToCaret();
                        previousLength = fs.Position;
                    }
                }

                logLock = false;
            }
        }

        private async void TmrRestart_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer cannot fire again while this run waits. The restart
            // checks once a minute until no players are tracked, then stops the server, waits for
            // it to exit, starts it with saved settings, and starts the timer again.
            tmrRestart.Stop();
            while (currentConnected.Count > 0)
            {
                await Task.Delay(60000);
            }

            Tool.KillServer();

            while (Tool.ServerRunning())
            {
                await Task.Delay(100);
            }

            if (chkMapsRandom.Checked && cmbMapStartup.Items.Count > 0)
            {
                cmbMapStartup.SelectedIndex = random.Next(0, cmbMapStartup.Items.Count);
            }

            RefreshIPs();
            SaveSettings();
            previousLength = 0;
            Tool.StartServer();
            tmrRestart.Start();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the tray icon explicitly along with the component container.
            if (disposing && (components != null))
            {
                components.Dispose();
                trayMenu.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates every control, sets value ranges and defaults, and wires the
        /// event handlers. The tab control and the bottom buttons start disabled until
        /// EnableComponents runs, the start button starts with the install image to match status 0,
        /// and the restart checkbox shares NumRestartInterval_ValueChanged with the numeric box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfrmMain));
            this.btnSteamCMDLocation = new Button();
            this.label1 = new Label();
            this.txtSteamCMDLocation = new TextBox();
            this.btnServerLocation = new Button();
            this.label2 = new Label();
            this.txtServerLocation = new TextBox();
            this.tabControl = new TabControl();
            this.tabServer = new TabPage();
            this.chkRestartInterval = new CheckBox();
            this.lnkLog = new LinkLabel();
            this.btnServerRemoveProfile = new Button();
            this.btnServerAddProfile = new Button();
            this.cmbServerProfile = new ComboBox();
            this.cmbTickrate = new ComboBox();
            this.label11 = new Label();
            this.numRestartInterval = new NumericUpDown();
            this.numServerMaxPlayers = new NumericUpDown();
            this.numServerPort = new NumericUpDown();
            this.cmbRegion = new ComboBox();
            this.cmbServerGameMode = new ComboBox();
            this.btnSpacing = new Button();
            this.chkServerLANOnly = new CheckBox();
            this.txtServerTags = new TextBox();
            this.txtServerPassword = new TextBox();
            this.txtServerName = new TextBox();
            this.label6 = new Label();
            this.pnlServer = new Panel();
            this.label9 = new Label();
            this.label5 = new Label();
            this.label38 = new Label();
            this.label37 = new Label();
            this.label8 = new Label();
            this.label24 = new Label();
            this.label26 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.tabRcon = new TabPage();
            this.chkRconEnabled = new CheckBox();
            this.numRconBanPenalty = new NumericUpDown();
            this.numRconMaxFailures = new NumericUpDown();
            this.label34 = new Label();
            this.txtRconPassword = new TextBox();
            this.label27 = new Label();
            this.pnlRcon = new Panel();
            this.label29 = new Label();
            this.label32 = new Label();
            this.label33 = new Label();
            this.tabSteam = new TabPage();
            this.lnkSteamAPI = new LinkLabel();
            this.lnkSteamLoginToken = new LinkLabel();
            this.txtSteamApi = new TextBox();
            this.txtSteamLoginToken = new TextBox();
            this.pnlSteam = new Panel();
            this.label36 = new Label();
            this.tabSourcemod = new TabPage();
            this.btnRemoveAllAdmins = new Button();
            this.btnRemoveAdmin = new Button();
            this.btnAddAdmin = new Button();
            this.lstbxAdmins = new ListBox();
            this.btnBackupPluginsLocation = new Button();
            this.btnBackupSourcemodLocation = new Button();
            this.btnCopyPlugins = new Button();
            this.btnBackupPlugins = new Button();
            this.btnCopySourcemod = new Button();
            this.chkSourcemodEnabled = new CheckBox();
            this.label41 = new Label();
            this.label23 = new Label();
            this.label39 = new Label();
            this.label35 = new Label();
            this.label28 = new Label();
            this.pnlSourcemod = new Panel();
            this.label40 = new Label();
            this.txtSourcemodPluginsBackup = new TextBox();
            this.txtSourcemodSourcemodBackup = new TextBox();
            this.lnkSourcemodAdminIDs = new LinkLabel();
            this.tabMaps = new TabPage();
            this.chkMapsRandom = new CheckBox();
            this.btnEditMapPool = new Button();
            this.btnRemoveMapPool = new Button();
            this.btnAddMapPool = new Button();
            this.cmbMapPool = new ComboBox();
            this.cmbMapStartup = new ComboBox();
            this.label25 = new Label();
            this.label30 = new Label();
            this.pnlMaps = new Panel();
            this.label31 = new Label();
            this.tabConfig = new TabPage();
            this.txtAdditionalCommands = new TextBox();
            this.label16 = new Label();
            this.numConfigNetMaxfilesize = new NumericUpDown();
            this.numConfigMaxrate = new NumericUpDown();
            this.numConfigMinrate = new NumericUpDown();
            this.label20 = new Label();
            this.label19 = new Label();
            this.label15 = new Label();
            this.label18 = new Label();
            this.label14 = new Label();
            this.label42 = new Label();
            this.label22 = new Label();
            this.label17 = new Label();
            this.label13 = new Label();
            this.label21 = new Label();
            this.pnlConfig = new Panel();
            this.label12 = new Label();
            this.chkConfigDeadTalk = new CheckBox();
            this.chkConfigBanUser = new CheckBox();
            this.chkConfigFullAllTalk = new CheckBox();
            this.chkConfigAutoKick = new CheckBox();
            this.chkConfigAllTalk = new CheckBox();
            this.chkConfigAutoTeamBalance = new CheckBox();
            this.chkConfigVoice = new CheckBox();
            this.chkConfigFastDL = new CheckBox();
            this.txtConfigFastDLURL = new TextBox();
            this.label7 = new Label();
            this.label10 = new Label();
            this.tabOutput = new TabPage();
            this.lnkCurrentlyConnected = new LinkLabel();
            this.lnkUniqueConnecions = new LinkLabel();
            this.txtOutputOutput = new TextBox();
            this.lblTotalConnections = new Label();
            this.tabDonate = new TabPage();
            this.toolTip = new ToolTip(this.components);
            this.btnApplicationRestart = new Button();
            this.btnUpdate = new Button();
            this.btnSave = new Button();
            this.btnStartStopServer = new Button();
            this.btnShowServer = new Button();
            this.btnHideServer = new Button();
            this.btnCopyServerIP = new Button();
            this.btnSaveAndRestartServer = new Button();
            this.btnAutoUpdateToggle = new Button();
            this.btnCustomUpdateFile = new Button();
            this.dlgDirectory = new FolderBrowserDialog();
            this.tmrStatusCheck = new Timer(this.components);
            this.tmrGarbageCollect = new Timer(this.components);
            this.tmrLog = new Timer(this.components);
            this.btnRestartWithAdmin = new Button();
            this.tmrServerOnline = new Timer(this.components);
            this.trayMenu = new NotifyIcon(this.components);
            this.dlgFile = new OpenFileDialog();
            this.tmrRestart = new Timer(this.components);
            this.tabControl.SuspendLayout();
            this.tabServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRestartInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numServerMaxPlayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numServerPort)).BeginInit();
            this.tabRcon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRconBanPenalty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRconMaxFailures)).BeginInit();
            this.tabSteam.SuspendLayout();
            this.tabSourcemod.SuspendLayout();
            this.tabMaps.SuspendLayout();
            this.tabConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numConfigNetMaxfilesize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numConfigMaxrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numConfigMinrate)).BeginInit();
            this.tabOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSteamCMDLocation
            // 
            this.btnSteamCMDLocation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSteamCMDLocation.Location = new Point(660, 12);
            this.btnSteamCMDLocation.Name = "btnSteamCMDLocation";
            this.btnSteamCMDLocation.Size = new Size(24, 22);
            this.btnSteamCMDLocation.TabIndex = 0;
            this.btnSteamCMDLocation.Text = "...";
            this.btnSteamCMDLocation.UseVisualStyleBackColor = true;
            this.btnSteamCMDLocation.Click += new EventHandler(this.BtnSteamCMDLocation_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(108, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "SteamCMD Location:";
            // 
            // txtSteamCMDLocation
            // 
            this.txtSteamCMDLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSteamCMDLocation.Location = new Point(126, 13);
            this.txtSteamCMDLocation.Name = "txtSteamCMDLocation";
            this.txtSteamCMDLocation.ReadOnly = true;
            this.txtSteamCMDLocation.Size = new Size(528, 20);
            this.txtSteamCMDLocation.TabIndex = 0;
            this.txtSteamCMDLocation.TabStop = false;
            this.txtSteamCMDLocation.TextAlign = HorizontalAlignment.Center;
            this.txtSteamCMDLocation.TextChanged += new EventHandler(this.TxtLocations_TextChanged);
            // 
            // btnServerLocation
            // 
            this.btnServerLocation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnServerLocation.Location = new Point(660, 38);
            this.btnServerLocation.Name = "btnServerLocation";
            this.btnServerLocation.Size = new Size(24, 22);
            this.btnServerLocation.TabIndex = 1;
            this.btnServerLocation.Text = "...";
            this.btnServerLocation.UseVisualStyleBackColor = true;
            this.btnServerLocation.Click += new EventHandler(this.BtnServerLocation_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(24, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(85, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Server Location:";
            // 
            // txtServerLocation
            // 
            this.txtServerLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtServerLocation.Location = new Point(126, 39);
            this.txtServerLocation.Name = "txtServerLocation";
            this.txtServerLocation.ReadOnly = true;
            this.txtServerLocation.Size = new Size(528, 20);
            this.txtServerLocation.TabIndex = 2;
            this.txtServerLocation.TabStop = false;
            this.txtServerLocation.TextAlign = HorizontalAlignment.Center;
            this.txtServerLocation.TextChanged += new EventHandler(this.TxtLocations_TextChanged);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl.Controls.Add(this.tabServer);
            this.tabControl.Controls.Add(this.tabRcon);
            this.tabControl.Controls.Add(this.tabSteam);
            this.tabControl.Controls.Add(this.tabSourcemod);
            this.tabControl.Controls.Add(this.tabMaps);
            this.tabControl.Controls.Add(this.tabConfig);
            this.tabControl.Controls.Add(this.tabOutput);
            this.tabControl.Controls.Add(this.tabDonate);
            this.tabControl.Enabled = false;
            this.tabControl.Location = new Point(-3, 65);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(701, 487);
            this.tabControl.TabIndex = 2;
            this.tabControl.SelectedIndexChanged += new EventHandler(this.TabControl_SelectedIndexChanged);
            // 
            // tabServer
            // 
            this.tabServer.AutoScroll = true;
            this.tabServer.BackColor = SystemColors.Control;
            this.tabServer.Controls.Add(this.chkRestartInterval);
            this.tabServer.Controls.Add(this.lnkLog);
            this.tabServer.Controls.Add(this.btnServerRemoveProfile);
            this.tabServer.Controls.Add(this.btnServerAddProfile);
            this.tabServer.Controls.Add(this.cmbServerProfile);
            this.tabServer.Controls.Add(this.cmbTickrate);
            this.tabServer.Controls.Add(this.label11);
            this.tabServer.Controls.Add(this.numRestartInterval);
            this.tabServer.Controls.Add(this.numServerMaxPlayers);
            this.tabServer.Controls.Add(this.numServerPort);
            this.tabServer.Controls.Add(this.cmbRegion);
            this.tabServer.Controls.Add(this.cmbServerGameMode);
            this.tabServer.Controls.Add(this.btnSpacing);
            this.tabServer.Controls.Add(this.chkServerLANOnly);
            this.tabServer.Controls.Add(this.txtServerTags);
            this.tabServer.Controls.Add(this.txtServerPassword);
            this.tabServer.Controls.Add(this.txtServerName);
            this.tabServer.Controls.Add(this.label6);
            this.tabServer.Controls.Add(this.pnlServer);
            this.tabServer.Controls.Add(this.label9);
            this.tabServer.Controls.Add(this.label5);
            this.tabServer.Controls.Add(this.label38);
            this.tabServer.Controls.Add(this.label37);
            this.tabServer.Controls.Add(this.label8);
            this.tabServer.Controls.Add(this.label24);
            this.tabServer.Controls.Add(this.label26);
            this.tabServer.Controls.Add(this.label4);
            this.tabServer.Controls.Add(this.label3);
            this.tabServer.Location = new Point(4, 22);
            this.tabServer.Name = "tabServer";
            this.tabServer.Padding = new Padding(3);
            this.tabServer.Size = new Size(693, 461);
            this.tabServer.TabIndex = 0;
            this.tabServer.Text = "Server";
            // 
            // chkRestartInterval
            // 
            this.chkRestartInterval.AutoSize = true;
            this.chkRestartInterval.Location = new Point(100, 431);
            this.chkRestartInterval.Name = "chkRestartInterval";
            this.chkRestartInterval.Size = new Size(98, 17);
            this.chkRestartInterval.TabIndex = 18;
            this.chkRestartInterval.Text = "Restart (hours):";
            this.chkRestartInterval.UseVisualStyleBackColor = true;
            this.chkRestartInterval.CheckedChanged += new EventHandler(this.NumRestartInterval_ValueChanged);
            // 
            // lnkLog
            // 
            this.lnkLog.AutoSize = true;
            this.lnkLog.Location = new Point(570, 16);
            this.lnkLog.Name = "lnkLog";
            this.lnkLog.Size = new Size(25, 13);
            this.lnkLog.TabIndex = 17;
            this.lnkLog.TabStop = true;
            this.lnkLog.Text = "Log";
            this.lnkLog.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkLog_LinkClicked);
            // 
            // btnServerRemoveProfile
            // 
            this.btnServerRemoveProfile.Anchor = AnchorStyles.Top;
            this.btnServerRemoveProfile.BackgroundImage = Resources.Remove;
            this.btnServerRemoveProfile.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnServerRemoveProfile.Enabled = false;
            this.btnServerRemoveProfile.Location = new Point(545, 54);
            this.btnServerRemoveProfile.Name = "btnServerRemoveProfile";
            this.btnServerRemoveProfile.Size = new Size(23, 23);
            this.btnServerRemoveProfile.TabIndex = 15;
            this.toolTip.SetToolTip(this.btnServerRemoveProfile, "Remove Pool");
            this.btnServerRemoveProfile.UseVisualStyleBackColor = true;
            this.btnServerRemoveProfile.Click += new EventHandler(this.BtnServerRemoveProfile_Click);
            // 
            // btnServerAddProfile
            // 
            this.btnServerAddProfile.Anchor = AnchorStyles.Top;
            this.btnServerAddProfile.BackgroundImage = Resources.Add;
            this.btnServerAddProfile.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnServerAddProfile.Location = new Point(568, 54);
            this.btnServerAddProfile.Name = "btnServerAddProfile";
            this.btnServerAddProfile.Size = new Size(23, 23);
            this.btnServerAddProfile.TabIndex = 16;
            this.toolTip.SetToolTip(this.btnServerAddProfile, "Add Pool");
            this.btnServerAddProfile.UseVisualStyleBackColor = true;
            this.btnServerAddProfile.Click += new EventHandler(this.BtnServerAddProfile_Click);
            // 
            // cmbServerProfile
            // 
            this.cmbServerProfile.Anchor = AnchorStyles.Top;
            this.cmbServerProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbServerProfile.FormattingEnabled = true;
            this.cmbServerProfile.Items.AddRange(new object[] {
            "Default"});
            this.cmbServerProfile.Location = new Point(330, 55);
            this.cmbServerProfile.Name = "cmbServerProfile";
            this.cmbServerProfile.Size = new Size(214, 21);
            this.cmbServerProfile.TabIndex = 6;
            // 
            // cmbTickrate
            // 
            this.cmbTickrate.Anchor = AnchorStyles.Top;
            this.cmbTickrate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTickrate.FormattingEnabled = true;
            this.cmbTickrate.Items.AddRange(new object[] {
            "64",
            "128"});
            this.cmbTickrate.Location = new Point(330, 197);
            this.cmbTickrate.Name = "cmbTickrate";
            this.cmbTickrate.Size = new Size(245, 21);
            this.cmbTickrate.TabIndex = 6;
            this.toolTip.SetToolTip(this.cmbTickrate, "  64: ~25KB/s\r\n128: ~70KB/s");
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(97, 200);
            this.label11.Name = "label11";
            this.label11.Size = new Size(49, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Tickrate:";
            // 
            // numRestartInterval
            // 
            this.numRestartInterval.Anchor = AnchorStyles.Top;
            this.numRestartInterval.Location = new Point(330, 430);
            this.numRestartInterval.Maximum = new decimal(new int[] { 168, 0, 0, 0 });
            this.numRestartInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRestartInterval.Name = "numRestartInterval";
            this.numRestartInterval.Size = new Size(261, 20);
            this.numRestartInterval.TabIndex = 7;
            this.numRestartInterval.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.numRestartInterval, "Server will restart when empty");
            this.numRestartInterval.Value = new decimal(new int[] { 24, 0, 0, 0 });
            this.numRestartInterval.ValueChanged += new EventHandler(this.NumRestartInterval_ValueChanged);
            // 
            // numServerMaxPlayers
            // 
            this.numServerMaxPlayers.Anchor = AnchorStyles.Top;
            this.numServerMaxPlayers.Location = new Point(330, 224);
            this.numServerMaxPlayers.Maximum = new decimal(new int[] { 244, 0, 0, 0 });
            this.numServerMaxPlayers.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numServerMaxPlayers.Name = "numServerMaxPlayers";
            this.numServerMaxPlayers.Size = new Size(261, 20);
            this.numServerMaxPlayers.TabIndex = 7;
            this.numServerMaxPlayers.TextAlign = HorizontalAlignment.Center;
            this.numServerMaxPlayers.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // numServerPort
            // 
            this.numServerPort.Anchor = AnchorStyles.Top;
            this.numServerPort.Location = new Point(330, 269);
            this.numServerPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numServerPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numServerPort.Name = "numServerPort";
            this.numServerPort.Size = new Size(261, 20);
            this.numServerPort.TabIndex = 8;
            this.numServerPort.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.numServerPort, "Verify that the specified port is opened in your router's settings");
            this.numServerPort.Value = new decimal(new int[] { 27015, 0, 0, 0 });
            // 
            // cmbRegion
            // 
            this.cmbRegion.Anchor = AnchorStyles.Top;
            this.cmbRegion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRegion.FormattingEnabled = true;
            this.cmbRegion.Items.AddRange(new object[] {
            "US - East",
            "US - West",
            "South America",
            "Europe",
            "Asia",
            "Australia",
            "Middle East",
            "Africa",
            "World"});
            this.cmbRegion.Location = new Point(330, 384);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new Size(245, 21);
            this.cmbRegion.TabIndex = 11;
            // 
            // cmbServerGameMode
            // 
            this.cmbServerGameMode.Anchor = AnchorStyles.Top;
            this.cmbServerGameMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbServerGameMode.FormattingEnabled = true;
            this.cmbServerGameMode.Items.AddRange(new object[] {
            "Armsrace",
            "Classic Casual",
            "Classic Competitive",
            "Custom",
            "Deathmatch",
            "Demolition"});
            this.cmbServerGameMode.Location = new Point(330, 339);
            this.cmbServerGameMode.Name = "cmbServerGameMode";
            this.cmbServerGameMode.Size = new Size(245, 21);
            this.cmbServerGameMode.TabIndex = 10;
            // 
            // btnSpacing
            // 
            this.btnSpacing.Location = new Point(3, 3);
            this.btnSpacing.Name = "btnSpacing";
            this.btnSpacing.Size = new Size(75, 26);
            this.btnSpacing.TabIndex = 4;
            this.btnSpacing.UseVisualStyleBackColor = true;
            this.btnSpacing.Visible = false;
            // 
            // chkServerLANOnly
            // 
            this.chkServerLANOnly.Anchor = AnchorStyles.Top;
            this.chkServerLANOnly.AutoSize = true;
            this.chkServerLANOnly.Location = new Point(330, 297);
            this.chkServerLANOnly.Name = "chkServerLANOnly";
            this.chkServerLANOnly.Size = new Size(15, 14);
            this.chkServerLANOnly.TabIndex = 9;
            this.chkServerLANOnly.UseVisualStyleBackColor = true;
            // 
            // txtServerTags
            // 
            this.txtServerTags.Anchor = AnchorStyles.Top;
            this.txtServerTags.Location = new Point(330, 152);
            this.txtServerTags.Name = "txtServerTags";
            this.txtServerTags.Size = new Size(245, 20);
            this.txtServerTags.TabIndex = 5;
            this.txtServerTags.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtServerTags, "Seperate tags by comma");
            // 
            // txtServerPassword
            // 
            this.txtServerPassword.Anchor = AnchorStyles.Top;
            this.txtServerPassword.Location = new Point(330, 126);
            this.txtServerPassword.Name = "txtServerPassword";
            this.txtServerPassword.PasswordChar = '•';
            this.txtServerPassword.Size = new Size(245, 20);
            this.txtServerPassword.TabIndex = 4;
            this.txtServerPassword.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtServerPassword, "Leave blank for no password");
            // 
            // txtServerName
            // 
            this.txtServerName.Anchor = AnchorStyles.Top;
            this.txtServerName.Location = new Point(330, 100);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new Size(245, 20);
            this.txtServerName.TabIndex = 3;
            this.txtServerName.Text = "New Dedicated Server";
            this.txtServerName.TextAlign = HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(97, 155);
            this.label6.Name = "label6";
            this.label6.Size = new Size(68, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Server Tags:";
            // 
            // pnlServer
            // 
            this.pnlServer.Anchor = AnchorStyles.Top;
            this.pnlServer.BackColor = Color.Gray;
            this.pnlServer.Location = new Point(100, 33);
            this.pnlServer.Name = "pnlServer";
            this.pnlServer.Size = new Size(491, 2);
            this.pnlServer.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(97, 297);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "LAN only:";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(97, 129);
            this.label5.Name = "label5";
            this.label5.Size = new Size(90, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Server Password:";
            // 
            // label38
            // 
            this.label38.Anchor = AnchorStyles.Top;
            this.label38.AutoSize = true;
            this.label38.Location = new Point(97, 226);
            this.label38.Name = "label38";
            this.label38.Size = new Size(66, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "Max players:";
            // 
            // label37
            // 
            this.label37.Anchor = AnchorStyles.Top;
            this.label37.AutoSize = true;
            this.label37.Location = new Point(97, 387);
            this.label37.Name = "label37";
            this.label37.Size = new Size(44, 13);
            this.label37.TabIndex = 0;
            this.label37.Text = "Region:";
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(97, 271);
            this.label8.Name = "label8";
            this.label8.Size = new Size(29, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Port:";
            // 
            // label24
            // 
            this.label24.Anchor = AnchorStyles.Top;
            this.label24.AutoSize = true;
            this.label24.Location = new Point(97, 58);
            this.label24.Name = "label24";
            this.label24.Size = new Size(39, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Profile:";
            // 
            // label26
            // 
            this.label26.Anchor = AnchorStyles.Top;
            this.label26.AutoSize = true;
            this.label26.Location = new Point(97, 342);
            this.label26.Name = "label26";
            this.label26.Size = new Size(67, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Game mode:";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(97, 103);
            this.label4.Name = "label4";
            this.label4.Size = new Size(72, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Server Name:";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(97, 14);
            this.label3.Name = "label3";
            this.label3.Size = new Size(54, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Server";
            // 
            // tabRcon
            // 
            this.tabRcon.AutoScroll = true;
            this.tabRcon.BackColor = SystemColors.Control;
            this.tabRcon.Controls.Add(this.chkRconEnabled);
            this.tabRcon.Controls.Add(this.numRconBanPenalty);
            this.tabRcon.Controls.Add(this.numRconMaxFailures);
            this.tabRcon.Controls.Add(this.label34);
            this.tabRcon.Controls.Add(this.txtRconPassword);
            this.tabRcon.Controls.Add(this.label27);
            this.tabRcon.Controls.Add(this.pnlRcon);
            this.tabRcon.Controls.Add(this.label29);
            this.tabRcon.Controls.Add(this.label32);
            this.tabRcon.Controls.Add(this.label33);
            this.tabRcon.Location = new Point(4, 22);
            this.tabRcon.Name = "tabRcon";
            this.tabRcon.Padding = new Padding(3);
            this.tabRcon.Size = new Size(693, 461);
            this.tabRcon.TabIndex = 1;
            this.tabRcon.Text = "Rcon";
            // 
            // chkRconEnabled
            // 
            this.chkRconEnabled.Anchor = AnchorStyles.Top;
            this.chkRconEnabled.AutoSize = true;
            this.chkRconEnabled.Location = new Point(330, 58);
            this.chkRconEnabled.Name = "chkRconEnabled";
            this.chkRconEnabled.Size = new Size(15, 14);
            this.chkRconEnabled.TabIndex = 3;
            this.chkRconEnabled.UseVisualStyleBackColor = true;
            // 
            // numRconBanPenalty
            // 
            this.numRconBanPenalty.Anchor = AnchorStyles.Top;
            this.numRconBanPenalty.Location = new Point(330, 134);
            this.numRconBanPenalty.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.numRconBanPenalty.Name = "numRconBanPenalty";
            this.numRconBanPenalty.Size = new Size(261, 20);
            this.numRconBanPenalty.TabIndex = 6;
            this.numRconBanPenalty.TextAlign = HorizontalAlignment.Center;
            this.numRconBanPenalty.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // numRconMaxFailures
            // 
            this.numRconMaxFailures.Anchor = AnchorStyles.Top;
            this.numRconMaxFailures.Location = new Point(330, 107);
            this.numRconMaxFailures.Name = "numRconMaxFailures";
            this.numRconMaxFailures.Size = new Size(261, 20);
            this.numRconMaxFailures.TabIndex = 5;
            this.numRconMaxFailures.TextAlign = HorizontalAlignment.Center;
            this.numRconMaxFailures.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label34
            // 
            this.label34.Anchor = AnchorStyles.Top;
            this.label34.AutoSize = true;
            this.label34.Location = new Point(97, 109);
            this.label34.Name = "label34";
            this.label34.Size = new Size(66, 13);
            this.label34.TabIndex = 7;
            this.label34.Text = "Max failures:";
            // 
            // txtRconPassword
            // 
            this.txtRconPassword.Anchor = AnchorStyles.Top;
            this.txtRconPassword.Location = new Point(330, 81);
            this.txtRconPassword.Name = "txtRconPassword";
            this.txtRconPassword.PasswordChar = '•';
            this.txtRconPassword.Size = new Size(245, 20);
            this.txtRconPassword.TabIndex = 4;
            this.txtRconPassword.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.txtRconPassword, "Leave blank for no password");
            // 
            // label27
            // 
            this.label27.Anchor = AnchorStyles.Top;
            this.label27.AutoSize = true;
            this.label27.Location = new Point(97, 136);
            this.label27.Name = "label27";
            this.label27.Size = new Size(91, 13);
            this.label27.TabIndex = 7;
            this.label27.Text = "Ban penalty (min):";
            // 
            // pnlRcon
            // 
            this.pnlRcon.Anchor = AnchorStyles.Top;
            this.pnlRcon.BackColor = Color.Gray;
            this.pnlRcon.Location = new Point(100, 33);
            this.pnlRcon.Name = "pnlRcon";
            this.pnlRcon.Size = new Size(491, 2);
            this.pnlRcon.TabIndex = 14;
            // 
            // label29
            // 
            this.label29.Anchor = AnchorStyles.Top;
            this.label29.AutoSize = true;
            this.label29.Location = new Point(97, 84);
            this.label29.Name = "label29";
            this.label29.Size = new Size(56, 13);
            this.label29.TabIndex = 9;
            this.label29.Text = "Password:";
            // 
            // label32
            // 
            this.label32.Anchor = AnchorStyles.Top;
            this.label32.AutoSize = true;
            this.label32.Location = new Point(97, 58);
            this.label32.Name = "label32";
            this.label32.Size = new Size(49, 13);
            this.label32.TabIndex = 12;
            this.label32.Text = "Enabled:";
            // 
            // label33
            // 
            this.label33.Anchor = AnchorStyles.Top;
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new Point(97, 14);
            this.label33.Name = "label33";
            this.label33.Size = new Size(44, 16);
            this.label33.TabIndex = 13;
            this.label33.Text = "Rcon";
            // 
            // tabSteam
            // 
            this.tabSteam.AutoScroll = true;
            this.tabSteam.BackColor = SystemColors.Control;
            this.tabSteam.Controls.Add(this.lnkSteamAPI);
            this.tabSteam.Controls.Add(this.lnkSteamLoginToken);
            this.tabSteam.Controls.Add(this.txtSteamApi);
            this.tabSteam.Controls.Add(this.txtSteamLoginToken);
            this.tabSteam.Controls.Add(this.pnlSteam);
            this.tabSteam.Controls.Add(this.label36);
            this.tabSteam.Location = new Point(4, 22);
            this.tabSteam.Name = "tabSteam";
            this.tabSteam.Size = new Size(693, 461);
            this.tabSteam.TabIndex = 2;
            this.tabSteam.Text = "Steam";
            // 
            // lnkSteamAPI
            // 
            this.lnkSteamAPI.Anchor = AnchorStyles.Top;
            this.lnkSteamAPI.AutoSize = true;
            this.lnkSteamAPI.Location = new Point(97, 84);
            this.lnkSteamAPI.Name = "lnkSteamAPI";
            this.lnkSteamAPI.Size = new Size(27, 13);
            this.lnkSteamAPI.TabIndex = 5;
            this.lnkSteamAPI.TabStop = true;
            this.lnkSteamAPI.Text = "API:";
            this.lnkSteamAPI.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkSteamAPI_LinkClicked);
            // 
            // lnkSteamLoginToken
            // 
            this.lnkSteamLoginToken.Anchor = AnchorStyles.Top;
            this.lnkSteamLoginToken.AutoSize = true;
            this.lnkSteamLoginToken.Location = new Point(97, 58);
            this.lnkSteamLoginToken.Name = "lnkSteamLoginToken";
            this.lnkSteamLoginToken.Size = new Size(66, 13);
            this.lnkSteamLoginToken.TabIndex = 3;
            this.lnkSteamLoginToken.TabStop = true;
            this.lnkSteamLoginToken.Text = "Login token:";
            this.toolTip.SetToolTip(this.lnkSteamLoginToken, "Unique token required for each concurrent running server");
            this.lnkSteamLoginToken.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkLoginToken_LinkClicked);
            // 
            // txtSteamApi
            // 
            this.txtSteamApi.Anchor = AnchorStyles.Top;
            this.txtSteamApi.Location = new Point(330, 81);
            this.txtSteamApi.Name = "txtSteamApi";
            this.txtSteamApi.Size = new Size(245, 20);
            this.txtSteamApi.TabIndex = 6;
            this.txtSteamApi.TextAlign = HorizontalAlignment.Center;
            // 
            // txtSteamLoginToken
            // 
            this.txtSteamLoginToken.Anchor = AnchorStyles.Top;
            this.txtSteamLoginToken.Location = new Point(330, 55);
            this.txtSteamLoginToken.Name = "txtSteamLoginToken";
            this.txtSteamLoginToken.Size = new Size(245, 20);
            this.txtSteamLoginToken.TabIndex = 4;
            this.txtSteamLoginToken.TextAlign = HorizontalAlignment.Center;
            // 
            // pnlSteam
            // 
            this.pnlSteam.Anchor = AnchorStyles.Top;
            this.pnlSteam.BackColor = Color.Gray;
            this.pnlSteam.Location = new Point(100, 33);
            this.pnlSteam.Name = "pnlSteam";
            this.pnlSteam.Size = new Size(491, 2);
            this.pnlSteam.TabIndex = 27;
            // 
            // label36
            // 
            this.label36.Anchor = AnchorStyles.Top;
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new Point(97, 14);
            this.label36.Name = "label36";
            this.label36.Size = new Size(52, 16);
            this.label36.TabIndex = 26;
            this.label36.Text = "Steam";
            // 
            // tabSourcemod
            // 
            this.tabSourcemod.AutoScroll = true;
            this.tabSourcemod.BackColor = SystemColors.Control;
            this.tabSourcemod.Controls.Add(this.btnRemoveAllAdmins);
            this.tabSourcemod.Controls.Add(this.btnRemoveAdmin);
            this.tabSourcemod.Controls.Add(this.btnAddAdmin);
            this.tabSourcemod.Controls.Add(this.lstbxAdmins);
            this.tabSourcemod.Controls.Add(this.btnBackupPluginsLocation);
            this.tabSourcemod.Controls.Add(this.btnBackupSourcemodLocation);
            this.tabSourcemod.Controls.Add(this.btnCopyPlugins);
            this.tabSourcemod.Controls.Add(this.btnBackupPlugins);
            this.tabSourcemod.Controls.Add(this.btnCopySourcemod);
            this.tabSourcemod.Controls.Add(this.chkSourcemodEnabled);
            this.tabSourcemod.Controls.Add(this.label41);
            this.tabSourcemod.Controls.Add(this.label23);
            this.tabSourcemod.Controls.Add(this.label39);
            this.tabSourcemod.Controls.Add(this.label35);
            this.tabSourcemod.Controls.Add(this.label28);
            this.tabSourcemod.Controls.Add(this.pnlSourcemod);
            this.tabSourcemod.Controls.Add(this.label40);
            this.tabSourcemod.Controls.Add(this.txtSourcemodPluginsBackup);
            this.tabSourcemod.Controls.Add(this.txtSourcemodSourcemodBackup);
            this.tabSourcemod.Controls.Add(this.lnkSourcemodAdminIDs);
            this.tabSourcemod.Location = new Point(4, 22);
            this.tabSourcemod.Name = "tabSourcemod";
            this.tabSourcemod.Size = new Size(693, 461);
            this.tabSourcemod.TabIndex = 3;
            this.tabSourcemod.Text = "Sourcemod";
            // 
            // btnRemoveAllAdmins
            // 
            this.btnRemoveAllAdmins.Anchor = AnchorStyles.Top;
            this.btnRemoveAllAdmins.BackgroundImage = Resources.Remove;
            this.btnRemoveAllAdmins.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnRemoveAllAdmins.Location = new Point(551, 141);
            this.btnRemoveAllAdmins.Name = "btnRemoveAllAdmins";
            this.btnRemoveAllAdmins.Size = new Size(23, 23);
            this.btnRemoveAllAdmins.TabIndex = 7;
            this.toolTip.SetToolTip(this.btnRemoveAllAdmins, "Remove All Admins");
            this.btnRemoveAllAdmins.UseVisualStyleBackColor = true;
            this.btnRemoveAllAdmins.Click += new EventHandler(this.BtnRemoveAllAdmins_Click);
            // 
            // btnRemoveAdmin
            // 
            this.btnRemoveAdmin.Anchor = AnchorStyles.Top;
            this.btnRemoveAdmin.BackgroundImage = Resources.Remove;
            this.btnRemoveAdmin.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnRemoveAdmin.Location = new Point(551, 104);
            this.btnRemoveAdmin.Name = "btnRemoveAdmin";
            this.btnRemoveAdmin.Size = new Size(23, 23);
            this.btnRemoveAdmin.TabIndex = 7;
            this.toolTip.SetToolTip(this.btnRemoveAdmin, "Remove Admin");
            this.btnRemoveAdmin.UseVisualStyleBackColor = true;
            this.btnRemoveAdmin.Click += new EventHandler(this.BtnRemoveAdmin_Click);
            // 
            // btnAddAdmin
            // 
            this.btnAddAdmin.Anchor = AnchorStyles.Top;
            this.btnAddAdmin.BackgroundImage = Resources.Add;
            this.btnAddAdmin.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnAddAdmin.Location = new Point(551, 80);
            this.btnAddAdmin.Name = "btnAddAdmin";
            this.btnAddAdmin.Size = new Size(23, 23);
            this.btnAddAdmin.TabIndex = 6;
            this.toolTip.SetToolTip(this.btnAddAdmin, "Add Admin");
            this.btnAddAdmin.UseVisualStyleBackColor = true;
            this.btnAddAdmin.Click += new EventHandler(this.BtnAddAdmin_Click);
            // 
            // lstbxAdmins
            // 
            this.lstbxAdmins.FormattingEnabled = true;
            this.lstbxAdmins.Location = new Point(329, 81);
            this.lstbxAdmins.Name = "lstbxAdmins";
            this.lstbxAdmins.Size = new Size(220, 82);
            this.lstbxAdmins.TabIndex = 5;
            // 
            // btnBackupPluginsLocation
            // 
            this.btnBackupPluginsLocation.Anchor = AnchorStyles.Top;
            this.btnBackupPluginsLocation.Location = new Point(550, 220);
            this.btnBackupPluginsLocation.Name = "btnBackupPluginsLocation";
            this.btnBackupPluginsLocation.Size = new Size(24, 22);
            this.btnBackupPluginsLocation.TabIndex = 9;
            this.btnBackupPluginsLocation.Text = "...";
            this.toolTip.SetToolTip(this.btnBackupPluginsLocation, resources.GetString("btnBackupPluginsLocation.ToolTip"));
            this.btnBackupPluginsLocation.UseVisualStyleBackColor = true;
            this.btnBackupPluginsLocation.Click += new EventHandler(this.BtnBackupPluginsLocation_Click);
            // 
            // btnBackupSourcemodLocation
            // 
            this.btnBackupSourcemodLocation.Anchor = AnchorStyles.Top;
            this.btnBackupSourcemodLocation.Location = new Point(550, 194);
            this.btnBackupSourcemodLocation.Name = "btnBackupSourcemodLocation";
            this.btnBackupSourcemodLocation.Size = new Size(24, 22);
            this.btnBackupSourcemodLocation.TabIndex = 8;
            this.btnBackupSourcemodLocation.Text = "...";
            this.toolTip.SetToolTip(this.btnBackupSourcemodLocation, "Directory structure should look like:\r\n\r\nYourDirectory\\addons\r\nYourDirectory\\cfg");
            this.btnBackupSourcemodLocation.UseVisualStyleBackColor = true;
            this.btnBackupSourcemodLocation.Click += new EventHandler(this.BtnBackupSourcemodLocation_Click);
            // 
            // btnCopyPlugins
            // 
            this.btnCopyPlugins.Anchor = AnchorStyles.Top;
            this.btnCopyPlugins.Location = new Point(329, 297);
            this.btnCopyPlugins.Name = "btnCopyPlugins";
            this.btnCopyPlugins.Size = new Size(107, 28);
            this.btnCopyPlugins.TabIndex = 11;
            this.btnCopyPlugins.Text = "Copy Plugins";
            this.btnCopyPlugins.UseVisualStyleBackColor = true;
            this.btnCopyPlugins.Click += new EventHandler(this.BtnCopyPlugins_Click);
            // 
            // btnBackupPlugins
            // 
            this.btnBackupPlugins.Anchor = AnchorStyles.Top;
            this.btnBackupPlugins.Location = new Point(467, 297);
            this.btnBackupPlugins.Name = "btnBackupPlugins";
            this.btnBackupPlugins.Size = new Size(107, 28);
            this.btnBackupPlugins.TabIndex = 12;
            this.btnBackupPlugins.Text = "Backup Plugins";
            this.btnBackupPlugins.UseVisualStyleBackColor = true;
            this.btnBackupPlugins.Click += new EventHandler(this.BtnBackupPlugins_Click);
            // 
            // btnCopySourcemod
            // 
            this.btnCopySourcemod.Anchor = AnchorStyles.Top;
            this.btnCopySourcemod.Location = new Point(329, 263);
            this.btnCopySourcemod.Name = "btnCopySourcemod";
            this.btnCopySourcemod.Size = new Size(107, 28);
            this.btnCopySourcemod.TabIndex = 10;
            this.btnCopySourcemod.Text = "Copy Sourcemod";
            this.btnCopySourcemod.UseVisualStyleBackColor = true;
            this.btnCopySourcemod.Click += new EventHandler(this.BtnCopySourcemod_Click);
            // 
            // chkSourcemodEnabled
            // 
            this.chkSourcemodEnabled.Anchor = AnchorStyles.Top;
            this.chkSourcemodEnabled.AutoSize = true;
            this.chkSourcemodEnabled.Location = new Point(330, 57);
            this.chkSourcemodEnabled.Name = "chkSourcemodEnabled";
            this.chkSourcemodEnabled.Size = new Size(15, 14);
            this.chkSourcemodEnabled.TabIndex = 3;
            this.chkSourcemodEnabled.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.Anchor = AnchorStyles.Top;
            this.label41.AutoSize = true;
            this.label41.Location = new Point(96, 271);
            this.label41.Name = "label41";
            this.label41.Size = new Size(64, 13);
            this.label41.TabIndex = 42;
            this.label41.Text = "Sourcemod:";
            // 
            // label23
            // 
            this.label23.Anchor = AnchorStyles.Top;
            this.label23.AutoSize = true;
            this.label23.Location = new Point(96, 305);
            this.label23.Name = "label23";
            this.label23.Size = new Size(44, 13);
            this.label23.TabIndex = 42;
            this.label23.Text = "Plugins:";
            // 
            // label39
            // 
            this.label39.Anchor = AnchorStyles.Top;
            this.label39.AutoSize = true;
            this.label39.Location = new Point(96, 224);
            this.label39.Name = "label39";
            this.label39.Size = new Size(84, 13);
            this.label39.TabIndex = 42;
            this.label39.Text = "Plugins Backup:";
            // 
            // label35
            // 
            this.label35.Anchor = AnchorStyles.Top;
            this.label35.AutoSize = true;
            this.label35.Location = new Point(96, 196);
            this.label35.Name = "label35";
            this.label35.Size = new Size(104, 13);
            this.label35.TabIndex = 42;
            this.label35.Text = "Sourcemod Backup:";
            // 
            // label28
            // 
            this.label28.Anchor = AnchorStyles.Top;
            this.label28.AutoSize = true;
            this.label28.Location = new Point(97, 58);
            this.label28.Name = "label28";
            this.label28.Size = new Size(49, 13);
            this.label28.TabIndex = 42;
            this.label28.Text = "Enabled:";
            // 
            // pnlSourcemod
            // 
            this.pnlSourcemod.Anchor = AnchorStyles.Top;
            this.pnlSourcemod.BackColor = Color.Gray;
            this.pnlSourcemod.Location = new Point(100, 33);
            this.pnlSourcemod.Name = "pnlSourcemod";
            this.pnlSourcemod.Size = new Size(491, 2);
            this.pnlSourcemod.TabIndex = 41;
            // 
            // label40
            // 
            this.label40.Anchor = AnchorStyles.Top;
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new Point(97, 14);
            this.label40.Name = "label40";
            this.label40.Size = new Size(87, 16);
            this.label40.TabIndex = 40;
            this.label40.Text = "Sourcemod";
            // 
            // txtSourcemodPluginsBackup
            // 
            this.txtSourcemodPluginsBackup.Anchor = AnchorStyles.Top;
            this.txtSourcemodPluginsBackup.Location = new Point(329, 221);
            this.txtSourcemodPluginsBackup.Name = "txtSourcemodPluginsBackup";
            this.txtSourcemodPluginsBackup.ReadOnly = true;
            this.txtSourcemodPluginsBackup.Size = new Size(219, 20);
            this.txtSourcemodPluginsBackup.TabIndex = 5;
            this.txtSourcemodPluginsBackup.TextAlign = HorizontalAlignment.Center;
            // 
            // txtSourcemodSourcemodBackup
            // 
            this.txtSourcemodSourcemodBackup.Anchor = AnchorStyles.Top;
            this.txtSourcemodSourcemodBackup.Location = new Point(329, 195);
            this.txtSourcemodSourcemodBackup.Name = "txtSourcemodSourcemodBackup";
            this.txtSourcemodSourcemodBackup.ReadOnly = true;
            this.txtSourcemodSourcemodBackup.Size = new Size(219, 20);
            this.txtSourcemodSourcemodBackup.TabIndex = 5;
            this.txtSourcemodSourcemodBackup.TextAlign = HorizontalAlignment.Center;
            // 
            // lnkSourcemodAdminIDs
            // 
            this.lnkSourcemodAdminIDs.Anchor = AnchorStyles.Top;
            this.lnkSourcemodAdminIDs.AutoSize = true;
            this.lnkSourcemodAdminIDs.Location = new Point(97, 81);
            this.lnkSourcemodAdminIDs.Name = "lnkSourcemodAdminIDs";
            this.lnkSourcemodAdminIDs.Size = new Size(58, 13);
            this.lnkSourcemodAdminIDs.TabIndex = 4;
            this.lnkSourcemodAdminIDs.TabStop = true;
            this.lnkSourcemodAdminIDs.Text = "Admin IDs:";
            this.lnkSourcemodAdminIDs.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkSourcemodAdminIDs_LinkClicked);
            // 
            // tabMaps
            // 
            this.tabMaps.AutoScroll = true;
            this.tabMaps.BackColor = SystemColors.Control;
            this.tabMaps.Controls.Add(this.chkMapsRandom);
            this.tabMaps.Controls.Add(this.btnEditMapPool);
            this.tabMaps.Controls.Add(this.btnRemoveMapPool);
            this.tabMaps.Controls.Add(this.btnAddMapPool);
            this.tabMaps.Controls.Add(this.cmbMapPool);
            this.tabMaps.Controls.Add(this.cmbMapStartup);
            this.tabMaps.Controls.Add(this.label25);
            this.tabMaps.Controls.Add(this.label30);
            this.tabMaps.Controls.Add(this.pnlMaps);
            this.tabMaps.Controls.Add(this.label31);
            this.tabMaps.Location = new Point(4, 22);
            this.tabMaps.Name = "tabMaps";
            this.tabMaps.Size = new Size(693, 461);
            this.tabMaps.TabIndex = 4;
            this.tabMaps.Text = "Maps";
            // 
            // chkMapsRandom
            // 
            this.chkMapsRandom.Anchor = AnchorStyles.Top;
            this.chkMapsRandom.AutoSize = true;
            this.chkMapsRandom.Location = new Point(499, 84);
            this.chkMapsRandom.Name = "chkMapsRandom";
            this.chkMapsRandom.Size = new Size(66, 17);
            this.chkMapsRandom.TabIndex = 8;
            this.chkMapsRandom.Text = "Random";
            this.chkMapsRandom.UseVisualStyleBackColor = true;
            // 
            // btnEditMapPool
            // 
            this.btnEditMapPool.Anchor = AnchorStyles.Top;
            this.btnEditMapPool.BackgroundImage = Resources.Edit;
            this.btnEditMapPool.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnEditMapPool.Location = new Point(517, 53);
            this.btnEditMapPool.Name = "btnEditMapPool";
            this.btnEditMapPool.Size = new Size(23, 23);
            this.btnEditMapPool.TabIndex = 5;
            this.toolTip.SetToolTip(this.btnEditMapPool, "Edit Pool");
            this.btnEditMapPool.UseVisualStyleBackColor = true;
            this.btnEditMapPool.Click += new EventHandler(this.BtnEditMapPool_Click);
            // 
            // btnRemoveMapPool
            // 
            this.btnRemoveMapPool.Anchor = AnchorStyles.Top;
            this.btnRemoveMapPool.BackgroundImage = Resources.Remove;
            this.btnRemoveMapPool.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnRemoveMapPool.Location = new Point(494, 53);
            this.btnRemoveMapPool.Name = "btnRemoveMapPool";
            this.btnRemoveMapPool.Size = new Size(23, 23);
            this.btnRemoveMapPool.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnRemoveMapPool, "Remove Pool");
            this.btnRemoveMapPool.UseVisualStyleBackColor = true;
            this.btnRemoveMapPool.Click += new EventHandler(this.BtnRemoveMapPool_Click);
            // 
            // btnAddMapPool
            // 
            this.btnAddMapPool.Anchor = AnchorStyles.Top;
            this.btnAddMapPool.BackgroundImage = Resources.Add;
            this.btnAddMapPool.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnAddMapPool.Location = new Point(540, 53);
            this.btnAddMapPool.Name = "btnAddMapPool";
            this.btnAddMapPool.Size = new Size(23, 23);
            this.btnAddMapPool.TabIndex = 6;
            this.toolTip.SetToolTip(this.btnAddMapPool, "Add Pool");
            this.btnAddMapPool.UseVisualStyleBackColor = true;
            this.btnAddMapPool.Click += new EventHandler(this.BtnAddMapPool_Click);
            // 
            // cmbMapPool
            // 
            this.cmbMapPool.Anchor = AnchorStyles.Top;
            this.cmbMapPool.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMapPool.FormattingEnabled = true;
            this.cmbMapPool.Location = new Point(330, 54);
            this.cmbMapPool.Name = "cmbMapPool";
            this.cmbMapPool.Size = new Size(162, 21);
            this.cmbMapPool.TabIndex = 3;
            this.cmbMapPool.SelectedIndexChanged += new EventHandler(this.CmbMapPool_SelectedIndexChanged);
            // 
            // cmbMapStartup
            // 
            this.cmbMapStartup.Anchor = AnchorStyles.Top;
            this.cmbMapStartup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMapStartup.FormattingEnabled = true;
            this.cmbMapStartup.Location = new Point(330, 81);
            this.cmbMapStartup.Name = "cmbMapStartup";
            this.cmbMapStartup.Size = new Size(162, 21);
            this.cmbMapStartup.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.Location = new Point(97, 84);
            this.label25.Name = "label25";
            this.label25.Size = new Size(44, 13);
            this.label25.TabIndex = 48;
            this.label25.Text = "Startup:";
            // 
            // label30
            // 
            this.label30.Anchor = AnchorStyles.Top;
            this.label30.AutoSize = true;
            this.label30.Location = new Point(97, 58);
            this.label30.Name = "label30";
            this.label30.Size = new Size(31, 13);
            this.label30.TabIndex = 48;
            this.label30.Text = "Pool:";
            // 
            // pnlMaps
            // 
            this.pnlMaps.Anchor = AnchorStyles.Top;
            this.pnlMaps.BackColor = Color.Gray;
            this.pnlMaps.Location = new Point(100, 33);
            this.pnlMaps.Name = "pnlMaps";
            this.pnlMaps.Size = new Size(491, 2);
            this.pnlMaps.TabIndex = 47;
            // 
            // label31
            // 
            this.label31.Anchor = AnchorStyles.Top;
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new Point(97, 14);
            this.label31.Name = "label31";
            this.label31.Size = new Size(46, 16);
            this.label31.TabIndex = 46;
            this.label31.Text = "Maps";
            // 
            // tabConfig
            // 
            this.tabConfig.AutoScroll = true;
            this.tabConfig.BackColor = SystemColors.Control;
            this.tabConfig.Controls.Add(this.txtAdditionalCommands);
            this.tabConfig.Controls.Add(this.label16);
            this.tabConfig.Controls.Add(this.numConfigNetMaxfilesize);
            this.tabConfig.Controls.Add(this.numConfigMaxrate);
            this.tabConfig.Controls.Add(this.numConfigMinrate);
            this.tabConfig.Controls.Add(this.label20);
            this.tabConfig.Controls.Add(this.label19);
            this.tabConfig.Controls.Add(this.label15);
            this.tabConfig.Controls.Add(this.label18);
            this.tabConfig.Controls.Add(this.label14);
            this.tabConfig.Controls.Add(this.label42);
            this.tabConfig.Controls.Add(this.label22);
            this.tabConfig.Controls.Add(this.label17);
            this.tabConfig.Controls.Add(this.label13);
            this.tabConfig.Controls.Add(this.label21);
            this.tabConfig.Controls.Add(this.pnlConfig);
            this.tabConfig.Controls.Add(this.label12);
            this.tabConfig.Controls.Add(this.chkConfigDeadTalk);
            this.tabConfig.Controls.Add(this.chkConfigBanUser);
            this.tabConfig.Controls.Add(this.chkConfigFullAllTalk);
            this.tabConfig.Controls.Add(this.chkConfigAutoKick);
            this.tabConfig.Controls.Add(this.chkConfigAllTalk);
            this.tabConfig.Controls.Add(this.chkConfigAutoTeamBalance);
            this.tabConfig.Controls.Add(this.chkConfigVoice);
            this.tabConfig.Controls.Add(this.chkConfigFastDL);
            this.tabConfig.Controls.Add(this.txtConfigFastDLURL);
            this.tabConfig.Controls.Add(this.label7);
            this.tabConfig.Controls.Add(this.label10);
            this.tabConfig.Location = new Point(4, 22);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Size = new Size(693, 461);
            this.tabConfig.TabIndex = 5;
            this.tabConfig.Text = "Config";
            // 
            // txtAdditionalCommands
            // 
            this.txtAdditionalCommands.AcceptsReturn = true;
            this.txtAdditionalCommands.Anchor = AnchorStyles.Top;
            this.txtAdditionalCommands.Location = new Point(100, 480);
            this.txtAdditionalCommands.Multiline = true;
            this.txtAdditionalCommands.Name = "txtAdditionalCommands";
            this.txtAdditionalCommands.ScrollBars = ScrollBars.Both;
            this.txtAdditionalCommands.Size = new Size(475, 162);
            this.txtAdditionalCommands.TabIndex = 14;
            this.toolTip.SetToolTip(this.txtAdditionalCommands, "Example:\r\n\r\nsv_cheats 1\r\nmp_limitteams 0\r\nmp_freezetime 0");
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Top;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(97, 464);
            this.label16.Name = "label16";
            this.label16.Size = new Size(110, 13);
            this.label16.TabIndex = 14;
            this.label16.Text = "Additional commands:";
            // 
            // numConfigNetMaxfilesize
            // 
            this.numConfigNetMaxfilesize.Anchor = AnchorStyles.Top;
            this.numConfigNetMaxfilesize.Location = new Point(330, 108);
            this.numConfigNetMaxfilesize.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.numConfigNetMaxfilesize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numConfigNetMaxfilesize.Name = "numConfigNetMaxfilesize";
            this.numConfigNetMaxfilesize.Size = new Size(261, 20);
            this.numConfigNetMaxfilesize.TabIndex = 5;
            this.numConfigNetMaxfilesize.TextAlign = HorizontalAlignment.Center;
            this.numConfigNetMaxfilesize.Value = new decimal(new int[] { 64, 0, 0, 0 });
            // 
            // numConfigMaxrate
            // 
            this.numConfigMaxrate.Anchor = AnchorStyles.Top;
            this.numConfigMaxrate.Location = new Point(330, 82);
            this.numConfigMaxrate.Maximum = new decimal(new int[] { 128000, 0, 0, 0 });
            this.numConfigMaxrate.Name = "numConfigMaxrate";
            this.numConfigMaxrate.Size = new Size(261, 20);
            this.numConfigMaxrate.TabIndex = 4;
            this.numConfigMaxrate.TextAlign = HorizontalAlignment.Center;
            // 
            // numConfigMinrate
            // 
            this.numConfigMinrate.Anchor = AnchorStyles.Top;
            this.numConfigMinrate.Location = new Point(330, 56);
            this.numConfigMinrate.Maximum = new decimal(new int[] { 128000, 0, 0, 0 });
            this.numConfigMinrate.Name = "numConfigMinrate";
            this.numConfigMinrate.Size = new Size(261, 20);
            this.numConfigMinrate.TabIndex = 3;
            this.numConfigMinrate.TextAlign = HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.Anchor = AnchorStyles.Top;
            this.label20.AutoSize = true;
            this.label20.Location = new Point(97, 233);
            this.label20.Name = "label20";
            this.label20.Size = new Size(56, 13);
            this.label20.TabIndex = 8;
            this.label20.Text = "Dead talk:";
            // 
            // label19
            // 
            this.label19.Anchor = AnchorStyles.Top;
            this.label19.AutoSize = true;
            this.label19.Location = new Point(97, 207);
            this.label19.Name = "label19";
            this.label19.Size = new Size(56, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Full all talk";
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Location = new Point(97, 110);
            this.label15.Name = "label15";
            this.label15.Size = new Size(80, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "Net maxfilesize:";
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Top;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(97, 181);
            this.label18.Name = "label18";
            this.label18.Size = new Size(41, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "All talk:";
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(97, 84);
            this.label14.Name = "label14";
            this.label14.Size = new Size(48, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "Maxrate:";
            // 
            // label42
            // 
            this.label42.Anchor = AnchorStyles.Top;
            this.label42.AutoSize = true;
            this.label42.Location = new Point(97, 419);
            this.label42.Name = "label42";
            this.label42.Size = new Size(114, 13);
            this.label42.TabIndex = 8;
            this.label42.Text = "Exec banned_user.cfg";
            // 
            // label22
            // 
            this.label22.Anchor = AnchorStyles.Top;
            this.label22.AutoSize = true;
            this.label22.Location = new Point(97, 374);
            this.label22.Name = "label22";
            this.label22.Size = new Size(55, 13);
            this.label22.TabIndex = 8;
            this.label22.Text = "Auto kick:";
            // 
            // label17
            // 
            this.label17.Anchor = AnchorStyles.Top;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(97, 155);
            this.label17.Name = "label17";
            this.label17.Size = new Size(37, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "Voice:";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(97, 58);
            this.label13.Name = "label13";
            this.label13.Size = new Size(45, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Minrate:";
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Top;
            this.label21.AutoSize = true;
            this.label21.Location = new Point(97, 348);
            this.label21.Name = "label21";
            this.label21.Size = new Size(99, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "Auto team balance:";
            // 
            // pnlConfig
            // 
            this.pnlConfig.Anchor = AnchorStyles.Top;
            this.pnlConfig.BackColor = Color.Gray;
            this.pnlConfig.Location = new Point(100, 33);
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.Size = new Size(491, 2);
            this.pnlConfig.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(97, 14);
            this.label12.Name = "label12";
            this.label12.Size = new Size(99, 16);
            this.label12.TabIndex = 9;
            this.label12.Text = "Configuration";
            // 
            // chkConfigDeadTalk
            // 
            this.chkConfigDeadTalk.Anchor = AnchorStyles.Top;
            this.chkConfigDeadTalk.AutoSize = true;
            this.chkConfigDeadTalk.Location = new Point(330, 233);
            this.chkConfigDeadTalk.Name = "chkConfigDeadTalk";
            this.chkConfigDeadTalk.Size = new Size(15, 14);
            this.chkConfigDeadTalk.TabIndex = 9;
            this.chkConfigDeadTalk.UseVisualStyleBackColor = true;
            // 
            // chkConfigBanUser
            // 
            this.chkConfigBanUser.Anchor = AnchorStyles.Top;
            this.chkConfigBanUser.AutoSize = true;
            this.chkConfigBanUser.Checked = true;
            this.chkConfigBanUser.CheckState = CheckState.Checked;
            this.chkConfigBanUser.Location = new Point(330, 419);
            this.chkConfigBanUser.Name = "chkConfigBanUser";
            this.chkConfigBanUser.Size = new Size(15, 14);
            this.chkConfigBanUser.TabIndex = 13;
            this.chkConfigBanUser.UseVisualStyleBackColor = true;
            // 
            // chkConfigFullAllTalk
            // 
            this.chkConfigFullAllTalk.Anchor = AnchorStyles.Top;
            this.chkConfigFullAllTalk.AutoSize = true;
            this.chkConfigFullAllTalk.Location = new Point(330, 207);
            this.chkConfigFullAllTalk.Name = "chkConfigFullAllTalk";
            this.chkConfigFullAllTalk.Size = new Size(15, 14);
            this.chkConfigFullAllTalk.TabIndex = 8;
            this.chkConfigFullAllTalk.UseVisualStyleBackColor = true;
            // 
            // chkConfigAutoKick
            // 
            this.chkConfigAutoKick.Anchor = AnchorStyles.Top;
            this.chkConfigAutoKick.AutoSize = true;
            this.chkConfigAutoKick.Location = new Point(330, 374);
            this.chkConfigAutoKick.Name = "chkConfigAutoKick";
            this.chkConfigAutoKick.Size = new Size(15, 14);
            this.chkConfigAutoKick.TabIndex = 13;
            this.chkConfigAutoKick.UseVisualStyleBackColor = true;
            // 
            // chkConfigAllTalk
            // 
            this.chkConfigAllTalk.Anchor = AnchorStyles.Top;
            this.chkConfigAllTalk.AutoSize = true;
            this.chkConfigAllTalk.Checked = true;
            this.chkConfigAllTalk.CheckState = CheckState.Checked;
            this.chkConfigAllTalk.Location = new Point(330, 181);
            this.chkConfigAllTalk.Name = "chkConfigAllTalk";
            this.chkConfigAllTalk.Size = new Size(15, 14);
            this.chkConfigAllTalk.TabIndex = 7;
            this.chkConfigAllTalk.UseVisualStyleBackColor = true;
            // 
            // chkConfigAutoTeamBalance
            // 
            this.chkConfigAutoTeamBalance.Anchor = AnchorStyles.Top;
            this.chkConfigAutoTeamBalance.AutoSize = true;
            this.chkConfigAutoTeamBalance.Checked = true;
            this.chkConfigAutoTeamBalance.CheckState = CheckState.Checked;
            this.chkConfigAutoTeamBalance.Location = new Point(330, 348);
            this.chkConfigAutoTeamBalance.Name = "chkConfigAutoTeamBalance";
            this.chkConfigAutoTeamBalance.Size = new Size(15, 14);
            this.chkConfigAutoTeamBalance.TabIndex = 12;
            this.chkConfigAutoTeamBalance.UseVisualStyleBackColor = true;
            // 
            // chkConfigVoice
            // 
            this.chkConfigVoice.Anchor = AnchorStyles.Top;
            this.chkConfigVoice.AutoSize = true;
            this.chkConfigVoice.Checked = true;
            this.chkConfigVoice.CheckState = CheckState.Checked;
            this.chkConfigVoice.Location = new Point(330, 155);
            this.chkConfigVoice.Name = "chkConfigVoice";
            this.chkConfigVoice.Size = new Size(15, 14);
            this.chkConfigVoice.TabIndex = 6;
            this.chkConfigVoice.UseVisualStyleBackColor = true;
            // 
            // chkConfigFastDL
            // 
            this.chkConfigFastDL.Anchor = AnchorStyles.Top;
            this.chkConfigFastDL.AutoSize = true;
            this.chkConfigFastDL.Location = new Point(330, 277);
            this.chkConfigFastDL.Name = "chkConfigFastDL";
            this.chkConfigFastDL.Size = new Size(15, 14);
            this.chkConfigFastDL.TabIndex = 10;
            this.chkConfigFastDL.UseVisualStyleBackColor = true;
            // 
            // txtConfigFastDLURL
            // 
            this.txtConfigFastDLURL.Anchor = AnchorStyles.Top;
            this.txtConfigFastDLURL.Location = new Point(330, 301);
            this.txtConfigFastDLURL.Name = "txtConfigFastDLURL";
            this.txtConfigFastDLURL.Size = new Size(245, 20);
            this.txtConfigFastDLURL.TabIndex = 11;
            this.txtConfigFastDLURL.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(97, 304);
            this.label7.Name = "label7";
            this.label7.Size = new Size(69, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "FastDL URL:";
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(97, 278);
            this.label10.Name = "label10";
            this.label10.Size = new Size(44, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "FastDL:";
            // 
            // tabOutput
            // 
            this.tabOutput.BackColor = SystemColors.Control;
            this.tabOutput.Controls.Add(this.lnkCurrentlyConnected);
            this.tabOutput.Controls.Add(this.lnkUniqueConnecions);
            this.tabOutput.Controls.Add(this.txtOutputOutput);
            this.tabOutput.Controls.Add(this.lblTotalConnections);
            this.tabOutput.Location = new Point(4, 22);
            this.tabOutput.Name = "tabOutput";
            this.tabOutput.Size = new Size(693, 461);
            this.tabOutput.TabIndex = 7;
            this.tabOutput.Text = "Output";
            // 
            // lnkCurrentlyConnected
            // 
            this.lnkCurrentlyConnected.Location = new Point(11, 8);
            this.lnkCurrentlyConnected.Name = "lnkCurrentlyConnected";
            this.lnkCurrentlyConnected.Size = new Size(132, 23);
            this.lnkCurrentlyConnected.TabIndex = 0;
            this.lnkCurrentlyConnected.TabStop = true;
            this.lnkCurrentlyConnected.Text = "*Currently Connnected: 0";
            this.lnkCurrentlyConnected.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkCurrentlyConnected.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkCurrentlyConnected_LinkClicked);
            this.lnkCurrentlyConnected.MouseHover += new EventHandler(this.LnkCurrentlyConnected_MouseHover);
            // 
            // lnkUniqueConnecions
            // 
            this.lnkUniqueConnecions.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkUniqueConnecions.Location = new Point(547, 8);
            this.lnkUniqueConnecions.Name = "lnkUniqueConnecions";
            this.lnkUniqueConnecions.Size = new Size(132, 23);
            this.lnkUniqueConnecions.TabIndex = 0;
            this.lnkUniqueConnecions.TabStop = true;
            this.lnkUniqueConnecions.Text = "*Unique Connnections: 0";
            this.lnkUniqueConnecions.TextAlign = ContentAlignment.MiddleRight;
            this.lnkUniqueConnecions.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkUniqueConnecions_LinkClicked);
            this.lnkUniqueConnecions.MouseHover += new EventHandler(this.LnkUniqueConnecions_MouseHover);
            // 
            // txtOutputOutput
            // 
            this.txtOutputOutput.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtOutputOutput.Location = new Point(0, 37);
            this.txtOutputOutput.Multiline = true;
            this.txtOutputOutput.Name = "txtOutputOutput";
            this.txtOutputOutput.ReadOnly = true;
            this.txtOutputOutput.ScrollBars = ScrollBars.Both;
            this.txtOutputOutput.Size = new Size(689, 375);
            this.txtOutputOutput.TabIndex = 0;
            // 
            // lblTotalConnections
            // 
            this.lblTotalConnections.Anchor = AnchorStyles.Top;
            this.lblTotalConnections.Location = new Point(278, 8);
            this.lblTotalConnections.Name = "lblTotalConnections";
            this.lblTotalConnections.Size = new Size(132, 23);
            this.lblTotalConnections.TabIndex = 0;
            this.lblTotalConnections.Text = "Total Connnections: 0";
            this.lblTotalConnections.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabDonate
            // 
            this.tabDonate.BackColor = SystemColors.Control;
            this.tabDonate.Location = new Point(4, 22);
            this.tabDonate.Name = "tabDonate";
            this.tabDonate.Size = new Size(693, 461);
            this.tabDonate.TabIndex = 6;
            this.tabDonate.Text = "Donate";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // btnApplicationRestart
            // 
            this.btnApplicationRestart.Anchor = AnchorStyles.Bottom;
            this.btnApplicationRestart.BackgroundImage = Resources.Restart;
            this.btnApplicationRestart.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnApplicationRestart.Enabled = false;
            this.btnApplicationRestart.Location = new Point(103, 558);
            this.btnApplicationRestart.Name = "btnApplicationRestart";
            this.btnApplicationRestart.Size = new Size(52, 52);
            this.btnApplicationRestart.TabIndex = 100;
            this.toolTip.SetToolTip(this.btnApplicationRestart, "Restart CSGO Server Manager");
            this.btnApplicationRestart.UseVisualStyleBackColor = true;
            this.btnApplicationRestart.Click += new EventHandler(this.BtnRestartApplication_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = AnchorStyles.Bottom;
            this.btnUpdate.BackgroundImage = Resources.Update;
            this.btnUpdate.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Location = new Point(249, 558);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(52, 52);
            this.btnUpdate.TabIndex = 102;
            this.toolTip.SetToolTip(this.btnUpdate, "Update Server");
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.BtnUpdate_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom;
            this.btnSave.BackgroundImage = Resources.Save;
            this.btnSave.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new Point(395, 558);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(52, 52);
            this.btnSave.TabIndex = 104;
            this.toolTip.SetToolTip(this.btnSave, "Save Settings - Changes will be applied on server execution");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            // 
            // btnStartStopServer
            // 
            this.btnStartStopServer.Anchor = AnchorStyles.Bottom;
            this.btnStartStopServer.BackgroundImage = Resources.Install;
            this.btnStartStopServer.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnStartStopServer.Location = new Point(542, 558);
            this.btnStartStopServer.Name = "btnStartStopServer";
            this.btnStartStopServer.Size = new Size(52, 52);
            this.btnStartStopServer.TabIndex = 107;
            this.toolTip.SetToolTip(this.btnStartStopServer, "Install Server");
            this.btnStartStopServer.UseVisualStyleBackColor = true;
            this.btnStartStopServer.Click += new EventHandler(this.BtnStartStopServer_Click);
            // 
            // btnShowServer
            // 
            this.btnShowServer.Anchor = AnchorStyles.Bottom;
            this.btnShowServer.BackgroundImage = ((Image)(resources.GetObject("btnShowServer.BackgroundImage")));
            this.btnShowServer.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnShowServer.Enabled = false;
            this.btnShowServer.Location = new Point(595, 558);
            this.btnShowServer.Name = "btnShowServer";
            this.btnShowServer.Size = new Size(25, 25);
            this.btnShowServer.TabIndex = 108;
            this.toolTip.SetToolTip(this.btnShowServer, "Restore the server window");
            this.btnShowServer.UseVisualStyleBackColor = true;
            this.btnShowServer.Click += new EventHandler(this.BtnShowServer_Click);
            // 
            // btnHideServer
            // 
            this.btnHideServer.Anchor = AnchorStyles.Bottom;
            this.btnHideServer.BackgroundImage = Resources.Hide;
            this.btnHideServer.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnHideServer.Enabled = false;
            this.btnHideServer.Location = new Point(595, 585);
            this.btnHideServer.Name = "btnHideServer";
            this.btnHideServer.Size = new Size(25, 25);
            this.btnHideServer.TabIndex = 109;
            this.toolTip.SetToolTip(this.btnHideServer, "Hide the server window");
            this.btnHideServer.UseVisualStyleBackColor = true;
            this.btnHideServer.Click += new EventHandler(this.BtnHideServer_Click);
            // 
            // btnCopyServerIP
            // 
            this.btnCopyServerIP.Anchor = AnchorStyles.Bottom;
            this.btnCopyServerIP.BackgroundImage = Resources.Connect;
            this.btnCopyServerIP.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnCopyServerIP.Enabled = false;
            this.btnCopyServerIP.Location = new Point(516, 585);
            this.btnCopyServerIP.Name = "btnCopyServerIP";
            this.btnCopyServerIP.Size = new Size(25, 25);
            this.btnCopyServerIP.TabIndex = 106;
            this.toolTip.SetToolTip(this.btnCopyServerIP, "Copy Server IP");
            this.btnCopyServerIP.UseVisualStyleBackColor = true;
            this.btnCopyServerIP.Click += new EventHandler(this.BtnCopyServerIP_Click);
            // 
            // btnSaveAndRestartServer
            // 
            this.btnSaveAndRestartServer.Anchor = AnchorStyles.Bottom;
            this.btnSaveAndRestartServer.BackgroundImage = Resources.Save_and_Restart;
            this.btnSaveAndRestartServer.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnSaveAndRestartServer.Enabled = false;
            this.btnSaveAndRestartServer.Location = new Point(516, 558);
            this.btnSaveAndRestartServer.Name = "btnSaveAndRestartServer";
            this.btnSaveAndRestartServer.Size = new Size(25, 25);
            this.btnSaveAndRestartServer.TabIndex = 105;
            this.toolTip.SetToolTip(this.btnSaveAndRestartServer, "Save and Restart Server");
            this.btnSaveAndRestartServer.UseVisualStyleBackColor = true;
            this.btnSaveAndRestartServer.Click += new EventHandler(this.BtnSaveAndRestartServer_Click);
            // 
            // btnAutoUpdateToggle
            // 
            this.btnAutoUpdateToggle.Anchor = AnchorStyles.Bottom;
            this.btnAutoUpdateToggle.BackgroundImage = Resources.AutoUpdateOff;
            this.btnAutoUpdateToggle.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnAutoUpdateToggle.Location = new Point(302, 558);
            this.btnAutoUpdateToggle.Name = "btnAutoUpdateToggle";
            this.btnAutoUpdateToggle.Size = new Size(25, 25);
            this.btnAutoUpdateToggle.TabIndex = 103;
            this.toolTip.SetToolTip(this.btnAutoUpdateToggle, "Turn automatic updates on/off");
            this.btnAutoUpdateToggle.UseVisualStyleBackColor = true;
            this.btnAutoUpdateToggle.Click += new EventHandler(this.BtnAutoUpdateToggle_Click);
            // 
            // btnCustomUpdateFile
            // 
            this.btnCustomUpdateFile.Anchor = AnchorStyles.Bottom;
            this.btnCustomUpdateFile.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnCustomUpdateFile.Location = new Point(302, 585);
            this.btnCustomUpdateFile.Name = "btnCustomUpdateFile";
            this.btnCustomUpdateFile.Size = new Size(25, 25);
            this.btnCustomUpdateFile.TabIndex = 103;
            this.btnCustomUpdateFile.Text = "...";
            this.toolTip.SetToolTip(this.btnCustomUpdateFile, "Run custom update file");
            this.btnCustomUpdateFile.UseVisualStyleBackColor = true;
            this.btnCustomUpdateFile.Click += new EventHandler(this.BtnCustomUpdateFile_Click);
            this.btnCustomUpdateFile.MouseDown += new MouseEventHandler(this.BtnCustomUpdateFile_MouseDown);
            // 
            // dlgDirectory
            // 
            this.dlgDirectory.SelectedPath = " ";
            // 
            // tmrStatusCheck
            // 
            this.tmrStatusCheck.Interval = 1000;
            this.tmrStatusCheck.Tick += new EventHandler(this.TmrStatusCheck_Tick);
            // 
            // tmrGarbageCollect
            // 
            this.tmrGarbageCollect.Interval = 60000;
            this.tmrGarbageCollect.Tick += new EventHandler(this.TmrGarbageCollect_Tick);
            // 
            // tmrLog
            // 
            this.tmrLog.Interval = 1000;
            this.tmrLog.Tick += new EventHandler(this.TmrLog_Tick);
            // 
            // btnRestartWithAdmin
            // 
            this.btnRestartWithAdmin.Anchor = AnchorStyles.Bottom;
            this.btnRestartWithAdmin.BackgroundImage = Resources.Restart_With_Admin;
            this.btnRestartWithAdmin.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnRestartWithAdmin.Location = new Point(156, 558);
            this.btnRestartWithAdmin.Name = "btnRestartWithAdmin";
            this.btnRestartWithAdmin.Size = new Size(25, 25);
            this.btnRestartWithAdmin.TabIndex = 101;
            this.btnRestartWithAdmin.UseVisualStyleBackColor = true;
            this.btnRestartWithAdmin.Visible = false;
            this.btnRestartWithAdmin.Click += new EventHandler(this.BtnRestartWithAdmin_Click);
            // 
            // tmrServerOnline
            // 
            this.tmrServerOnline.Interval = 1000;
            this.tmrServerOnline.Tick += new EventHandler(this.TmrServerOnline_Tick);
            // 
            // trayMenu
            // 
            this.trayMenu.Icon = ((Icon)(resources.GetObject("trayMenu.Icon")));
            this.trayMenu.Text = "CSGO Server Manager";
            this.trayMenu.MouseClick += new MouseEventHandler(this.TrayMenu_MouseClick);
            // 
            // dlgFile
            // 
            this.dlgFile.Filter = "Any File (*.*)|*.*";
            // 
            // tmrRestart
            // 
            this.tmrRestart.Interval = 1440;
            this.tmrRestart.Tick += new EventHandler(this.TmrRestart_Tick);
            // 
            // CfrmMain
            // 
            this.AcceptButton = this.btnStartStopServer;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(696, 613);
            this.Controls.Add(this.btnCopyServerIP);
            this.Controls.Add(this.btnHideServer);
            this.Controls.Add(this.btnCustomUpdateFile);
            this.Controls.Add(this.btnAutoUpdateToggle);
            this.Controls.Add(this.btnRestartWithAdmin);
            this.Controls.Add(this.btnSaveAndRestartServer);
            this.Controls.Add(this.btnShowServer);
            this.Controls.Add(this.btnApplicationRestart);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnStartStopServer);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.txtServerLocation);
            this.Controls.Add(this.txtSteamCMDLocation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnServerLocation);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSteamCMDLocation);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(580, 500);
            this.Name = "CfrmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CSGO Server Manager";
            this.FormClosing += new FormClosingEventHandler(this.CfrmMain_FormClosing);
            this.Shown += new EventHandler(this.CfrmMain_Shown);
            this.Resize += new EventHandler(this.CfrmMain_Resize);
            this.tabControl.ResumeLayout(false);
            this.tabServer.ResumeLayout(false);
            this.tabServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRestartInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numServerMaxPlayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numServerPort)).EndInit();
            this.tabRcon.ResumeLayout(false);
            this.tabRcon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRconBanPenalty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRconMaxFailures)).EndInit();
            this.tabSteam.ResumeLayout(false);
            this.tabSteam.PerformLayout();
            this.tabSourcemod.ResumeLayout(false);
            this.tabSourcemod.PerformLayout();
            this.tabMaps.ResumeLayout(false);
            this.tabMaps.PerformLayout();
            this.tabConfig.ResumeLayout(false);
            this.tabConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numConfigNetMaxfilesize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numConfigMaxrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numConfigMinrate)).EndInit();
            this.tabOutput.ResumeLayout(false);
            this.tabOutput.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container for the timers, tooltip and tray icon that are created with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnSteamCMDLocation;
        private Label label1;
        private TextBox txtSteamCMDLocation;
        private Button btnServerLocation;
        private Label label2;
        private TextBox txtServerLocation;
        private TabControl tabControl;
        private TabPage tabServer;
        private TabPage tabRcon;
        private TabPage tabSteam;
        private TabPage tabSourcemod;
        private TabPage tabConfig;
        private TextBox txtServerName;
        private Panel pnlServer;
        private Label label4;
        private Label label3;
        private TextBox txtServerTags;
        private TextBox txtServerPassword;
        private Label label6;
        private Label label5;
        private ToolTip toolTip;
        private CheckBox chkServerLANOnly;
        private Label label9;
        private Label label8;
        private Button btnSpacing;
        private Label label19;
        private Label label15;
        private Label label18;
        private Label label14;
        private Label label17;
        private Label label13;
        private Panel pnlConfig;
        private Label label12;
        private CheckBox chkConfigFastDL;
        private TextBox txtConfigFastDLURL;
        private Label label7;
        private Label label10;
        private Label label20;
        private CheckBox chkConfigDeadTalk;
        private CheckBox chkConfigFullAllTalk;
        private CheckBox chkConfigAllTalk;
        private CheckBox chkConfigVoice;
        private ComboBox cmbServerGameMode;
        private Label label26;
        private Label label22;
        private Label label21;
        private CheckBox chkConfigAutoKick;
        private CheckBox chkConfigAutoTeamBalance;
        private Button btnStartStopServer;
        private Button btnSave;
        private Button btnUpdate;
        private Button btnApplicationRestart;
        /// <summary>
        /// Folder picker shared by install, both location buttons and both backup folder buttons.
        /// </summary>
        private FolderBrowserDialog dlgDirectory;
        private NumericUpDown numServerPort;
        private NumericUpDown numConfigNetMaxfilesize;
        private NumericUpDown numConfigMaxrate;
        private NumericUpDown numConfigMinrate;
        private NumericUpDown numRconMaxFailures;
        private TextBox txtRconPassword;
        private Label label27;
        private Panel pnlRcon;
        private Label label29;
        private Label label32;
        private Label label33;
        private CheckBox chkRconEnabled;
        private NumericUpDown numRconBanPenalty;
        private Label label34;
        private Panel pnlSteam;
        private Label label36;
        private TextBox txtSteamApi;
        private TextBox txtSteamLoginToken;
        private LinkLabel lnkSteamAPI;
        private LinkLabel lnkSteamLoginToken;
        private CheckBox chkSourcemodEnabled;
        private Label label28;
        private Panel pnlSourcemod;
        private Label label40;
        private LinkLabel lnkSourcemodAdminIDs;
        private TabPage tabMaps;
        private Button btnAddMapPool;
        private ComboBox cmbMapPool;
        private ComboBox cmbMapStartup;
        private Label label25;
        private Label label30;
        private Panel pnlMaps;
        private Label label31;
        /// <summary>
        /// One-second poll that runs UpdateServerStatus; TxtLocations_TextChanged starts it.
        /// </summary>
        private Timer tmrStatusCheck;
        private TabPage tabDonate;
        private Timer tmrGarbageCollect;
        private Button btnRemoveMapPool;
        private Button btnEditMapPool;
        private Button btnShowServer;
        private Button btnHideServer;
        /// <summary>
        /// Index 8, "World", is stored in the profile as 255.
        /// </summary>
        private ComboBox cmbRegion;
        private Label label37;
        private NumericUpDown numServerMaxPlayers;
        private Label label38;
        private Label label11;
        private ComboBox cmbTickrate;
        private CheckBox chkMapsRandom;
        private TextBox txtAdditionalCommands;
        private Label label16;
        private Button btnCopyPlugins;
        private Button btnCopySourcemod;
        private Button btnCopyServerIP;
        private Button btnSaveAndRestartServer;
        private TabPage tabOutput;
        private TextBox txtOutputOutput;
        /// <summary>
        /// One-second timer, running only while the server is up, that reads new log text.
        /// </summary>
        private Timer tmrLog;
        private ComboBox cmbServerProfile;
        private Label label24;
        private Button btnServerRemoveProfile;
        private Button btnServerAddProfile;
        private Button btnBackupPluginsLocation;
        private Button btnBackupSourcemodLocation;
        private Label label39;
        private Label label35;
        private TextBox txtSourcemodPluginsBackup;
        private TextBox txtSourcemodSourcemodBackup;
        private Button btnRestartWithAdmin;
        private Label lblTotalConnections;
        private Button btnAutoUpdateToggle;
        private Timer tmrServerOnline;
        /// <summary>
        /// Tray icon whose left click and menu entry both call ShowHide.
        /// </summary>
        private NotifyIcon trayMenu;
        private Button btnRemoveAdmin;
        private Button btnAddAdmin;
        /// <summary>
        /// Items appear in the admin dictionary's order, which the remove button relies on.
        /// </summary>
        private ListBox lstbxAdmins;
        private Button btnBackupPlugins;
        private Label label41;
        private Label label23;
        private Button btnCustomUpdateFile;
        private OpenFileDialog dlgFile;
        private LinkLabel lnkUniqueConnecions;
        private LinkLabel lnkCurrentlyConnected;
        private LinkLabel lnkLog;
        private Label label42;
        private CheckBox chkConfigBanUser;
        private Button btnRemoveAllAdmins;
        private CheckBox chkRestartInterval;
        /// <summary>
        /// Hours between automatic restarts, from 1 to 168.
        /// </summary>
        private NumericUpDown numRestartInterval;
        /// <summary>
        /// Its interval is set from numRestartInterval, converting hours to milliseconds.
        /// </summary>
        private Timer tmrRestart;
    }
}
