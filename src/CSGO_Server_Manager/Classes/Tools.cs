/*
 * Drives a dedicated game server from the profile in Data.profile. It moves the Sourcemod and
 * Metamod folders, regenerates the gamemodes, mapcycle and config files, builds the launch command
 * line, and installs, updates, starts, hides, shows and kills the server. PrepareServerSettings
 * must run before StartServer, because it fills the private serverPath and arguments fields that
 * StartServer launches. The shared process field is set only by ServerRunning when it finds a
 * matching server; MessageServer and KillServer act on it. Console commands are typed into the
 * server window one key message at a time, with sendingMessage keeping one send at a time.
 */
using CSGO_Server_Manager.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CSGO_Server_Manager.Classes
{
    /// <summary>
    /// All state is in static fields, so every caller shares the same server process, launch path
    /// and arguments, message flag and hidden-window list.
    /// </summary>
    public static class Tool
    {
        #region Constants
        /// <summary>
        /// Passed as nCmdShow to ShowWindow by HideServer and ShowServer; WM_KEYDOWN is the message
        /// MessageServer posts for each character.
        /// </summary>
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 5;
        private const uint WM_KEYDOWN = 0x0100;
        #endregion

        #region Miscellaneous
        /// <summary>
        /// Filled by HideServer and emptied by ShowServer, which shows the windows again, or by
        /// KillServer, which does not. A second HideServer before ShowServer adds the same handles
        /// again.
        /// </summary>
        public static List<IntPtr> lstHandles = new List<IntPtr>();
        /// <summary>
        /// Must be assigned before KillServer runs, since KillServer calls ResetConnectionData on
        /// it outside any try block.
        /// </summary>
        public static CfrmMain main;
        
        //! Process Handling Variables
        static public Process process = null;
        /// <summary>
        /// serverPath and arguments stay empty until PrepareServerSettings fills them; StartServer
        /// reads both.
        /// </summary>
        private static string serverPath = "";
        private static string arguments = "";

        //! Send Message To Server Variables
        static public bool sendingMessage = false;
        #endregion

        #region Configuration Functions
        /// <summary>
        /// Copies / Modifies Sourcemod, Configuration, Gamemodes and Server files
        /// </summary>
        public static void PrepareConfigurationFiles()
        {
            // Each step reads Data.profile directly. PrepareMapsSettings catches nothing, so an
            // exception there skips the config and argument steps that follow; only the last step
            // feeds later code.
            Tool.PrepareSourcemodSettings(); //! Sourcemod
            Tool.PrepareMapsSettings(); //! Maps
            Tool.PrepareConfigSettings(); //! Configs
            Tool.PrepareServerSettings(); //! Server Arguments
        }

        /// <summary>
        /// Moves / Modifies Sourcemod in the Gameserver Directory
        /// </summary>
        public static void PrepareSourcemodSettings()
        {
            //!Move sourcemod folder out of Addon Disabled folder
            string sourcemodPath = Data.profile.paths.ServerDir + Info.SourcemodExtension;
            string sourcemodDisabledPath = Data.profile.paths.ServerDir + Info.SourcemodDisabledExtension;
            string metamodPath = Data.profile.paths.ServerDir + Info.MetamodExtension;
            string metamodDisabledPath = Data.profile.paths.ServerDir + Info.MetamodDisabledExtension;
            // Collects any caught move or write error so that a single message box appears at the
            // end instead of one per step.
            bool failure = false;

            // Enabled moves both folders back from their disabled locations and writes the admin
            // file; disabled moves them out to the disabled locations.
            if (Data.profile.sourcemod.Enabled)
            {
                //! Move Sourcemod Folder
                try
                {
                    // The move happens only when the disabled copy exists and the active one does
                    // not, so an existing active folder is never overwritten and repeat calls
                    // change nothing.
                    if (Directory.Exists(sourcemodDisabledPath) && !Directory.Exists(sourcemodPath))
                    {
                        Directory.Move(sourcemodDisabledPath, sourcemodPath);
                    }
                }
                catch
                {
                    // Only the flag is set, so the Metamod move below is still attempted.
                    failure = true;
                }

                //! Move Metamod Folder
                try
                {
                    if (Directory.Exists(metamodDisabledPath) && !Directory.Exists(metamodPath))
                    {
                        Directory.Move(metamodDisabledPath, metamodPath);
                    }
                }
                catch
                {
                    failure = true;
                }

                // Admins are written only if the Sourcemod folder exists after the move attempt;
                // an absent install leaves the admin file untouched.
                if(Directory.Exists(sourcemodPath))
                {
                    //! Create Admins Simple String List
                    List<string> sadmins = Data.profile.sourcemod.AdminIDs.Keys.ToList();
                    List<string> adminsSimple = new List<string>();
                    foreach (string steamid in sadmins)
                    {
                        adminsSimple.Add("\"" + steamid + "\"" + " \"98:z\"");
                    }

                    //! Set Admins Simple
                    try
                    {
                        // Creating the parent directory is the essential step here, since
                        // WriteAllLines cannot create missing folders. WriteAllLines then replaces
                        // the whole file, so lines added by hand are lost on every call.
                        if (!File.Exists(Data.profile.paths.ServerDir + Info.AdminsSimple))
                        {
                            Directory.CreateDirectory(new FileInfo(Data.profile.paths.ServerDir + Info.AdminsSimple).Directory.ToString());
                            File.Create(Data.profile.paths.ServerDir + Info.AdminsSimple).Close();
                        }
                        File.WriteAllLines(Data.profile.paths.ServerDir + Info.AdminsSimple, adminsSimple);
                    }
                    catch
                    {
                        failure = true;
                    }
                }
            }
            else
            {
                //! Move Sourcemod Folder
                if (Directory.Exists(sourcemodPath))
                {
                    // An older disabled copy is deleted first because Directory.Move fails when
                    // the target exists. The delete is outside the try, so an error there
                    // propagates to the caller rather than setting failure.
                    if (Directory.Exists(sourcemodDisabledPath))
                    {
                        Directory.Delete(sourcemodDisabledPath, true);
                    }

                    try
                    {
                        Directory.Move(sourcemodPath, sourcemodDisabledPath);
                    }
                    catch
                    {
                        failure = true;
                    }
                }

                //! Move Metamod Folder
                if (Directory.Exists(metamodPath))
                {
                    // Same delete-then-move sequence for Metamod.
                    if (Directory.Exists(metamodDisabledPath))
                    {
                        Directory.Delete(metamodDisabledPath, true);
                    }

                    try
                    {
                        Directory.Move(metamodPath, metamodDisabledPath);
                    }
                    catch
                    { 
                        failure = true;
                    }

                    
                }
            }

            // Every caught error is reported as a privilege problem, whatever its cause; the
            // method then returns normally.
            if(failure)
            {
                failure = false;
                MessageBox.Show("Please restart with admin privileges to modify Sourcemod.", Info.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Modifies Gamemode file dependent on configuration data
        /// </summary>
        public static void PrepareMapsSettings()
        {
            //! Read Server Gamemodes
            string gamemodesLocation = Data.profile.paths.ServerDir + Info.GameModesExtension;
            // Starts from the gamemodes template embedded in Resources rather than the file on
            // disk, so each call regenerates the file and earlier insertions do not pile up.
            // Splitting on both \n and \r with RemoveEmptyEntries handles CRLF text and drops
            // blank lines.
            List<string> gamemodeLines = Resources.gamemodes_server.Split(new[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries).ToList();

            //! Modify Gamemodes
            for (int i = 0; i < gamemodeLines.Count; i++)
            {
                // Because the loop continues over the inserted lines, none of which end with a
                // heading marker, each heading is handled once.
                if (gamemodeLines[i].EndsWith("\"mapgroupsSP\"") ||
                    gamemodeLines[i].EndsWith("\"mapgroupsMP\"")
                    ) //singleplayer and multiplayer
                {
                    // Skips the heading and the line after it, then inserts at that index.
                    // Inserting pools in reverse at the same index leaves them in forward order:
                    // for pools A and B, B goes in first and A is pushed above it, giving "A" "0"
                    // then "B" "1". The number is the pool's position in the dictionary's
                    // enumeration.
                    i += 2;
                    for (int j = Data.profile.maps.kvpPools.Count - 1; j > -1; j--)
                    {
                        gamemodeLines.Insert(i, "\t\t\t\t\t\t\"" + Data.profile.maps.kvpPools.Keys.ElementAt(j) + "\" \"" + j + "\"");
                    }
                }
                else if (gamemodeLines[i].EndsWith("\"mapgroups\"")) //mapgroups
                {
                    // Each pool's block is built bottom-up at index i, so the result reads:
                    // "pool", {, "name" "pool", "maps", {, one line per map, }, }. All pools are
                    // again in reverse order, so the blocks end up in forward order.
                    i += 2;
                    for (int j = Data.profile.maps.kvpPools.Count - 1; j > -1; j--)
                    {
                        gamemodeLines.Insert(i, "\t\t}");
                        gamemodeLines.Insert(i, "\t\t\t}");

                        for (int k = Data.profile.maps.kvpPools.Values.ElementAt(j).Count - 1; k > -1; k--)
                        {
                            string map = Data.profile.maps.kvpPools.Values.ElementAt(j)[k];
                            // Map paths whose file no longer exists are skipped without notice, so
                            // a pool can get an empty maps block.
                            if (File.Exists(map))
                            {
                                map = Path.GetFileName(map);
                                // Drops the last four characters, the extension:
                                // C:\srv\maps\mymap.bsp becomes mymap.
                                map = map.Substring(0, map.Length - 4);
                                gamemodeLines.Insert(i, "\t\t\t\t\"" + map + "\" \"\"");
                            }
                        }

                        string pool = Data.profile.maps.kvpPools.Keys.ElementAt(j);
                        gamemodeLines.Insert(i, "\t\t\t{");
                        gamemodeLines.Insert(i, "\t\t\t\"maps\"");
                        gamemodeLines.Insert(i, "\t\t\t\"name\" \"" + pool + "\"");
                        gamemodeLines.Insert(i, "\t\t{");
                        gamemodeLines.Insert(i, "\t\t\"" + pool + "\"");
                    }
                }
            }

            //! Write Server Gamemodes
            File.WriteAllLines(gamemodesLocation, gamemodeLines);

            //! Write Mapcycle
            string mapcycle = Data.profile.paths.ServerDir + Info.MapCycleExtension;
            List<string> mapcycleLines = new List<string>();

            // SelectedPool must be a key in kvpPools; otherwise the indexer throws
            // KeyNotFoundException, which propagates because nothing here catches it.
            foreach (string map in Data.profile.maps.kvpPools[Data.profile.maps.SelectedPool])
            {
                if (File.Exists(map))
                {
                    string selectedmap = map;
                    selectedmap = Path.GetFileName(selectedmap);
                    selectedmap = selectedmap.Substring(0, selectedmap.Length - 4);
                    mapcycleLines.Add(selectedmap);
                }
            }

            // Overwrites the mapcycle with bare map names in pool order; a pool with no existing
            // map files gives an empty file.
            File.WriteAllLines(mapcycle, mapcycleLines);
        }

        /// <summary>
        /// Modifies Configuration Files for the Gameserver
        /// </summary>
        public static void PrepareConfigSettings()
        {
            // Builds one list of console commands and writes the identical list to both the server
            // config and the autoexec file.
            List<string> cfgSettings = new List<string>();
            
            // These two lines are always written, even when the value is empty: an empty Password
            // gives sv_password "".
            cfgSettings.Add("sv_password \"" + Data.profile.server.Password + "\"");
            cfgSettings.Add("sv_tags \"" + Data.profile.server.Tags + "\"");
            if (Data.profile.rcon.Enabled)
            {
                // Added only when RCON is enabled; the three strings go in unquoted and unchecked.
                cfgSettings.Add("rcon_password " + Data.profile.rcon.Password);
                cfgSettings.Add("sv_rcon_maxfailures " + Data.profile.rcon.MaxFailures);
                cfgSettings.Add("sv_rcon_banpenalty " + Data.profile.rcon.BanPenalty);
            }
            if (Data.profile.config.FastDL)
            {
                cfgSettings.Add("sv_downloadurl \"" + Data.profile.config.FastDLURL + "\"");
            }
            // Copied as typed, so an empty field writes the command with no value, for example
            // "sv_minrate ".
            cfgSettings.Add("sv_minrate " + Data.profile.config.Minrate);
            cfgSettings.Add("sv_maxrate " + Data.profile.config.Maxrate);
            cfgSettings.Add("sm_cvar net_maxfilesize " + Data.profile.config.NetMaxfilesize);
            // BoolValue maps true to 1 and false to 0, so Voice true gives "sv_voiceenable 1".
            cfgSettings.Add("sv_voiceenable " + BoolValue(Data.profile.config.Voice));
            cfgSettings.Add("sv_alltalk " + BoolValue(Data.profile.config.AllTalk));
            cfgSettings.Add("sv_full_alltalk " + BoolValue(Data.profile.config.FullAllTalk));
            cfgSettings.Add("sv_deadtalk " + BoolValue(Data.profile.config.DeadTalk));

            //! Game Settings
            cfgSettings.Add("mp_autoteambalance " + BoolValue(Data.profile.config.AutoTeamBalance));
            cfgSettings.Add("mp_autokick " + BoolValue(Data.profile.config.AutoKick));

            if (Data.profile.config.BanUser) { cfgSettings.Add("exec banned_user.cfg"); }
            // Extra commands come last, after every generated line, one element per line.
            cfgSettings.AddRange(Data.profile.config.AdditionalCommands);

            // Write errors are swallowed, so a missing folder or locked file leaves the old config
            // in place with no message. The separator is added here, unlike in the other methods'
            // paths.
            try { File.WriteAllLines(Data.profile.paths.ServerDir + "\\" + Info.ServerCFGExtension, cfgSettings); }
            catch { }

            try { File.WriteAllLines(Data.profile.paths.ServerDir + "\\" + Info.ServerAutoExecExtension, cfgSettings); }
            catch { }
        }

        /// <summary>
        /// Prepares the Arguments for launching the Gameserver
        /// </summary>
        public static void PrepareServerSettings()
        {
            //! Server Arguments
            string serverArguments = " -game csgo -console";

            // Arguments are appended in a fixed order, each piece starting with a space.
            if (Data.profile.rcon.Enabled)
            {
                serverArguments += " -usercon";
            }

            serverArguments += " -condebug";

            //! Gamemode Arguments
            if (Data.profile.server.GameMode == "Armsrace")
            {
                // GameMode must equal one of these six exact strings; any other value, including
                // empty, adds no game_type and game_mode pair.
                serverArguments += " +game_type 0 +game_mode 0";
            }
            else if (Data.profile.server.GameMode == "Classic Casual")
            {
                serverArguments += " +game_type 0 +game_mode 1";
            }
            else if (Data.profile.server.GameMode == "Classic Competitive")
            {
                serverArguments += " +game_type 1 +game_mode 0";
            }
            else if (Data.profile.server.GameMode == "Custom")
            {
                serverArguments += " +game_type 3 +game_mode 0";
            }
            else if (Data.profile.server.GameMode == "Deathmatch")
            {
                serverArguments += " +game_type 1 +game_mode 1";
            }
            else if (Data.profile.server.GameMode == "Demolition")
            {
                serverArguments += " +game_type 1 +game_mode 2";
            }

            //! Map Settings
            serverArguments += " +mapgroup " + Data.profile.maps.SelectedPool;
            // +mapgroup is always added, even with an empty SelectedPool, while +map is added only
            // when a startup map is set.
            if (Data.profile.maps.SelectedStartup != string.Empty)
            {
                serverArguments += " +map " + Data.profile.maps.SelectedStartup;
            }

            //! Token Settings
            if (Data.profile.steam.LoginToken != string.Empty)
            {
                // Each token is added only when it is non-empty.
                serverArguments += " +sv_setsteamaccount " + Data.profile.steam.LoginToken;
            }
            if (Data.profile.steam.APIKey != string.Empty)
            {
                serverArguments += " -authkey " + Data.profile.steam.APIKey;
            }

            //! Other Settings
            serverArguments += " -maxplayers_override " + int.Parse(Data.profile.server.MaxPlayers);
            // The int.Parse of MaxPlayers just above throws FormatException on an empty or
            // non-numeric value, aborting before serverPath and arguments are set. TickRate and
            // Name go in unchecked.
            serverArguments += " -tickrate " + Data.profile.server.TickRate;
            serverArguments += " +hostname \"" + Data.profile.server.Name + "\"";

            // LAN-only adds just sv_lan 1; otherwise the public address from Info.publicIP and the
            // profile port are added as well.
            if (Data.profile.server.LANOnly)
            {
                serverArguments += " +sv_lan 1";
            }
            else
            {
                serverArguments += " +sv_lan 0";
                serverArguments += " +net_public_adr " + Info.publicIP + " -port " + Data.profile.server.Port;
            }

            serverArguments += " +sv_region " + Data.profile.server.Region;

            //! Launch Process
            serverPath = Data.profile.paths.ServerDir + "\\srcds.exe";
            // Nothing is launched here. Example: RCON on, Classic Casual, pool <allmaps>, no
            // startup map or tokens, MaxPlayers 10, TickRate 64, Name My Server, LAN only and
            // Region 255 give " -game csgo -console -usercon -condebug +game_type 0 +game_mode 1
            // +mapgroup <allmaps> -maxplayers_override 10 -tickrate 64 +hostname "My Server"
            // +sv_lan 1 +sv_region 255".
            arguments = serverArguments;

        }
        #endregion

        #region Server
        /// <summary>
        /// Installs the Gameserver via SteamCMD
        /// </summary>
        /// <param name="directory">Location waiting to install the server</param>
        public static void InstallServer(string directory)
        {
            // Lays out directory\steamcmd and directory\server side by side; CreateDirectory does
            // nothing for folders that already exist.
            string steamCMDLocation = directory + "\\steamcmd";
            string serverLocation = directory + "\\server";

            Directory.CreateDirectory(steamCMDLocation);
            Directory.CreateDirectory(serverLocation);

            // The embedded steamcmd.exe is written only if none is present, so an existing copy is
            // kept.
            if (!File.Exists(steamCMDLocation + "\\steamcmd.exe"))
            {
                File.WriteAllBytes(steamCMDLocation + "\\steamcmd.exe", Resources.steamcmd);
            }

            // Starts SteamCMD and returns at once: the install is still running when the method
            // returns, and no process handle is kept.
            Process.Start(steamCMDLocation + "\\steamcmd.exe", "+login anonymous +force_install_dir \"" + serverLocation + "\"" + " +app_update 740 +exit");
        }

        /// <summary>
        /// Launches SteamCMD to Check for updates on the Gameserver
        /// </summary>
        /// <returns>Process for Updating installation status of the CS:GO Server.</returns>
        public static Process UpdateServer()
        {
            Log("Updating server");

            // Returns null when SteamCMD is not found in SteamCMDDir, even if a CustomUpdate file
            // exists, so callers must check for null.
            if (File.Exists(Data.profile.paths.SteamCMDDir + "\\" + Info.SteamCMDFile))
            {
                // An existing CustomUpdate program replaces the SteamCMD call and is started with
                // no arguments.
                if (Data.profile.server.CustomUpdate != string.Empty && File.Exists(Data.profile.server.CustomUpdate))
                {
                    return Process.Start(Data.profile.server.CustomUpdate);
                }
                else
                {
                    return Process.Start(Data.profile.paths.SteamCMDDir + "\\" + Info.SteamCMDFile, "+login anonymous +force_install_dir \"" + Data.profile.paths.ServerDir + "\"" + " +app_update 740 +exit");
                }
            }

            return null;
        }

        /// <summary>
        /// Starts the Gameserver
        /// </summary>
        public static void StartServer()
        {
            // Removes the previous server log before launch, ignoring any error.
            try { File.Delete(Data.profile.paths.ServerDir + Info.ServerLogFileExtension); } catch {}
            // Relies on PrepareServerSettings having filled serverPath and arguments. The started
            // Process is discarded, so process is set only when ServerRunning later finds the
            // server.
            StartProcess(serverPath, arguments);
            Tool.Log("Server started");
        }

        /// <summary>
        /// Kills the Gameserver
        /// </summary>
        public static void KillServer()
        {
            // Any kill error, including a null or already exited process, is ignored so the
            // cleanup below always runs.
            try { process.Kill(); } catch {}
            // Hidden windows are forgotten without being shown again.
            lstHandles.Clear();
            main.ResetConnectionData();
            Tool.Log("Server Stopped");
        }

        /// <summary>
        /// Shows the Gameserver, if hidden
        /// </summary>
        public static void ShowServer()
        {
            // Shows only the windows HideServer recorded, then empties the list, so a second call
            // does nothing.
            foreach (IntPtr handle in lstHandles)
            {
                ShowWindow(handle, SW_SHOW);
            }
            lstHandles.Clear();
        }

        /// <summary>
        /// Hides the Gameserver
        /// </summary>
        public static void HideServer()
        {
            // Hides the main window of every process with the server name, not only the one in
            // process. A process without a main window adds a zero handle.
            foreach (Process lProcess in Process.GetProcessesByName(Info.ServerProcessName))
            {
                lstHandles.Add(lProcess.MainWindowHandle);
                ShowWindow(lProcess.MainWindowHandle, SW_HIDE);
            }
        }

        /// <summary>
        /// Imports a string to be sent to the Gameserver to be executed
        /// </summary>
        /// <param name="message">Command to be executed</param>
        /// <param name="say">Prepend say to the Command</param>
        public static async Task MessageServer(string message, bool say)
        {
            // Polls every 100 ms until no other send is in progress, then claims the flag, so
            // calls run one after another.
            while (sendingMessage)
            {
                await Task.Delay(100);
            }
            sendingMessage = true;

            string say_prepend = "";
            // With say true, "hello" becomes "say hello".
            if (say)
            {
                say_prepend = "say ";
            }
            message = say_prepend + message;

            // If process is null, the first PostMessage throws; finally still clears the flag and
            // the exception reaches the awaiting caller.
            try
            {
                // One key-down per character, upper-cased because key-down messages carry
                // virtual-key codes, which match upper-case codes for letters. With 100 ms between
                // keys, a 20-character command takes about 2 s plus 400 ms of fixed pauses.
                foreach (char keyboard in message)
                {
                    Tool.PostMessage(process.MainWindowHandle, Tool.WM_KEYDOWN, Char.ToUpper(keyboard), 0);
                    await Task.Delay(100);
                }
                await Task.Delay(200);
                // A final key-down with code 13 follows a 200 ms pause, and another 200 ms passes
                // before the flag is released.
                Tool.PostMessage(process.MainWindowHandle, Tool.WM_KEYDOWN, 13, 0);
                await Task.Delay(200);
            }
            finally
            {
                sendingMessage = false;
            }
        }

        /// <summary>
        /// Whether or the not the Gameserver is running
        /// </summary>
        /// <returns>Status for Gameserver running</returns>
        public static bool ServerRunning()
        {
            // The cached process is trusted first while it is alive; Refresh discards cached
            // property values so later reads such as MainWindowHandle are current.
            try
            {
                if (process != null && !process.HasExited)
                {
                    process.Refresh();
                    return true;
                }
                else
                {
                    // Otherwise the first process with the server name whose executable full path
                    // equals ServerDir plus the server file is adopted, which also finds a server
                    // started by StartServer or from outside.
                    Process[] Processes = Process.GetProcessesByName(Info.ServerProcessName);

                    for (int i = 0; i < Processes.Count(); i++)
                    {
                        // Reading MainModule can throw for processes this app cannot inspect; the
                        // outer catch then returns false for the whole call.
                        if (Path.GetFullPath(Processes[i].MainModule.FileName) == Path.GetFullPath(Data.profile.paths.ServerDir + "\\" + Info.ServerProcessFile))
                        {
                            process = Processes[i];
                            return true;
                        }
                    }

                    Processes = null; //for Garbage Collection
                    return false;
                }
            }
            catch
            { }
            return false;
        }
        #endregion

        #region Content Management
        /// <summary>
        /// Copies a Sourcemod version from a given location into the CS:GO Directory
        /// </summary>
        public static void CopySourcemod()
        {
            // Copies addons, cfg and metamod.vdf from SourcemodBackup into the game folder, each
            // only if the backup has it. Same-named files are overwritten and extra destination
            // files are kept.
            string backupLocation = Data.profile.sourcemod.SourcemodBackup + "\\";
            string csgoLocation = Data.profile.paths.ServerDir + Info.CSGODirExtension;
            if (Directory.Exists(backupLocation + "addons")) { DirectoryCopy(backupLocation + "addons", csgoLocation + "addons", true); }
            if (Directory.Exists(backupLocation + "cfg")) { DirectoryCopy(backupLocation + "cfg", csgoLocation  + "cfg", true); }
            // File.Copy needs the destination addons folder to exist already; the addons copy
            // above creates it when the backup has one.
            if (File.Exists(backupLocation + "metamod.vdf")) { File.Copy(backupLocation + "metamod.vdf", csgoLocation + "addons\\metamod.vdf", true); }
        }

        /// <summary>
        /// Copies a Plugin version from a given location into the CS:GO Directory
        /// </summary>
        public static void CopyPlugins()
        {
            string csgoLocation = Data.profile.paths.ServerDir + Info.CSGODirExtension;
            string backupLocation = Data.profile.sourcemod.PluginsBackup;
            // Copies the whole PluginsBackup tree over the game folder, the reverse of
            // BackupPlugins, which stores the subfolders at the backup root.
            if (Directory.Exists(backupLocation)) { DirectoryCopy(backupLocation, csgoLocation, true); }
        }

        /// <summary>
        /// Backups an entire Plugin version from the CS:GO directory into an allocated location
        /// </summary>
        public static void BackupPlugins()
        {
            string csgoLocation = Data.profile.paths.ServerDir + Info.CSGODirExtension;
            string backupLocation = Data.profile.sourcemod.PluginsBackup;

            // Each of the seven subfolders is copied only if present. A separator is added to
            // backupLocation but not to csgoLocation, so CSGODirExtension must end with one for
            // csgoLocation + "addons" to resolve.
            if (Directory.Exists(csgoLocation + "addons")) { DirectoryCopy(csgoLocation + "addons", backupLocation + "\\addons", true); }
            if (Directory.Exists(csgoLocation + "cfg")) { DirectoryCopy(csgoLocation + "cfg", backupLocation + "\\cfg", true); }
            if (Directory.Exists(csgoLocation + "expressions")) { DirectoryCopy(csgoLocation + "expressions", backupLocation + "\\expressions", true); }
            if (Directory.Exists(csgoLocation + "materials")) { DirectoryCopy(csgoLocation + "materials", backupLocation + "\\materials", true); }
            if (Directory.Exists(csgoLocation + "models")) { DirectoryCopy(csgoLocation + "models", backupLocation + "\\models", true); }
            if (Directory.Exists(csgoLocation + "scripts")) { DirectoryCopy(csgoLocation + "scripts", backupLocation + "\\scripts", true); }
            if (Directory.Exists(csgoLocation + "sound")) { DirectoryCopy(csgoLocation + "sound", backupLocation + "\\sound", true); }

        }
        #endregion

        #region Utility
        /// <summary>
        /// Writes a line to the log file
        /// </summary>
        /// <param name="message">Message to be logged</param>
        public static void Log(string message)
        {
            // Opens the log in append mode on each call, creating it if missing, and swallows all
            // errors so logging never throws. Each line is a bracketed day/month/year and time
            // stamp, a tab, then the message.
            try
            {
                using (FileStream fs = new FileStream(Info.LogFile, FileMode.Append))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.WriteLine("[" + DateTime.Now.ToString("dd/MM/yyy - HH:mm:ss") + "]" + "\t" + message);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Retrieves the Local IP Address of the machine running the App
        /// </summary>
        public static string LocalIPAddress()
        {
            IPHostEntry host;
            // Returns the first IPv4 address in the host's DNS entry, skipping IPv6 ones, and
            // throws when there is none.
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }

        /// <summary>
        /// Retrieves the Public IP Address of the machine running the App
        /// </summary>
        public static string PublicIPAddress()
        {
            // Returns the raw response body from Info.PublicIPService, untrimmed and unchecked;
            // network errors propagate as WebException.
            return new WebClient().DownloadString(Info.PublicIPService);
        }

        /// <summary>
        /// Copies the file directory from one location to another
        /// </summary>
        /// <param name="sourceDirName">Location the directory is currently stored</param>
        /// <param name="destDirName">Location trying to create the new directory</param>
        /// <param name="copySubDirs">Copy the sub directories of the directory</param>
        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            // Throws when the source is missing; the callers here check Exists first.
            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
            }

            DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory doesn't exist, create it.       
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // Same-named files are overwritten; files found only in the destination are kept.
                file.CopyTo(temppath, true);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // Recurses depth-first, and the nested call creates each destination
                    // subfolder.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }

        /// <summary>
        /// Creates the default directories the app may need in the event they aren't created
        /// </summary>
        public static void CreateRequiredDirectories()
        {
            // The path is relative, so the folder is created under the current working directory,
            // which need not be the executable's folder.
            Directory.CreateDirectory("Profile");
        }

        /// <summary>
        /// Lists a collection of filenames found in the CS:GO Maps Directory
        /// </summary>
        public static List<string> AvailableMaps()
        {
            Settings.Paths paths = Data.profile.paths;
            List<string> possibleMaps = new List<string>();

            // Returns full paths, not bare names, of top-level files only. The .bsp check is
            // case-sensitive, so X.BSP is left out, and GetFiles throws if the maps folder is
            // missing.
            foreach (string map in Directory.GetFiles(paths.ServerDir + Info.CSGOMapsExtension))
            {
                if (map.EndsWith(".bsp"))
                {
                    possibleMaps.Add(map);
                }
            }

            return possibleMaps;
        }

        /// <summary>
        /// Saves the pool of all available maps into the profile
        /// </summary>
        public static void SaveDefaultMaps()
        {
            List<string> maps = Tool.AvailableMaps();

            // With no maps section or no pools yet, this builds a fresh section holding only the
            // <allmaps> pool, selects it and uses its first map path as the startup map. That
            // indexing throws when no .bsp file exists.
            if (Data.profile.maps == null || Data.profile.maps.kvpPools.Count() == 0)
            {
                Dictionary<string, List<string>> kvp = new Dictionary<string, List<string>>();
                kvp.Add("<allmaps>", maps);
                Classes.Settings.Maps mapprofile = new Classes.Settings.Maps
                {
                    kvpPools = kvp,
                    SelectedPool = "<allmaps>",
                    SelectedStartup = kvp.Values.ElementAt(0)[0]
                };
                Data.profile.maps = mapprofile;
                Data.Save(Info.ProfilePath, Data.profile);
            }
            else
            {
                // Otherwise only the <allmaps> entry is replaced or added, leaving user pools and
                // selections as they are. Both branches save the whole profile to
                // Info.ProfilePath.
                Dictionary<string, List<string>> kvps = Data.profile.maps.kvpPools;
                kvps["<allmaps>"] = maps;
                Data.profile.maps.kvpPools = kvps;
                Data.Save(Info.ProfilePath, Data.profile);
            }
        }

        /// <summary>
        /// Restarts the application, optionally with Administrator privileges, and closes the application
        /// </summary>
        public static void Restart(bool admin = false)
        {
            // Relaunches the app's own executable, built from the base directory and the app
            // domain's friendly name; the runas verb asks Windows for elevation.
            ProcessStartInfo processStartInfo = new ProcessStartInfo(AppDomain.CurrentDomain.BaseDirectory + "\\" + AppDomain.CurrentDomain.FriendlyName);
            if (admin)
            {
                processStartInfo.Verb = "runas";
            }
            Process process = new Process();
            process.StartInfo = processStartInfo;
            process.Start();
            // Exits with -1 right after starting the new instance, without waiting. If the
            // elevation prompt is refused, Start throws before this line and the app keeps
            // running.
            Environment.Exit(-1);
        }

        /// <summary>
        /// Changes the bool value to a string for CS:GO Server Console
        /// </summary>
        /// <param name="b">Boolean value</param>
        private static string BoolValue(bool b)
        {
            if (b == true)
            {
                return "1";
            }
            return "0";
        }

        /// <summary>
        /// Starts a new Process with the given arguments
        /// </summary>
        /// <param name="process">Fully Qualified Name</param>
        /// <param name="arguments">Arguments to attach to created process</param>
        public static void StartProcess(string process, string arguments = null)
        {
            try
            {
                // Only Win32Exception triggers the fallback, which passes only the path and drops
                // arguments; any other exception propagates.
                Process.Start(process, arguments);
            }
            catch (Win32Exception)
            {
                //! Mono does not hand web addresses and documents to the desktop's opener
                Process.Start("xdg-open", process);
            }
        }

        /// <summary>
        /// Determines whether or not the application is running with Administrator privileges
        /// </summary>
        /// <returns>Whether or not the current application has Administrator privilege</returns>
        public static bool IsElevated()
        {
            // True only when the current Windows identity is in the built-in Administrators role;
            // Restart(true) is how the app asks for that role.
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }
        #endregion

        #region Windows API
        /// <summary>
        /// Native calls used by HideServer, ShowServer and MessageServer; no caller checks their
        /// return values.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        #endregion
    }
}
