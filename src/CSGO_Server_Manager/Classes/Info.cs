/*
 * Central constants and shared state: the path fragments are appended to a server directory to
 * reach its executable, maps, addons, configs and log, and the static fields hold values set at
 * run time.
 */
using System.Configuration;

namespace CSGO_Server_Manager.Classes
{
    public static class Info
    {
        //! Application
        public const string programTitle = "CSGO Server Manager";

        //! Server Layout
        public const string SteamCMDFile = "steamcmd.exe";
        public const string ServerProcessFile = "srcds.exe";
        /// <summary>
        /// The executable name from ServerProcessFile without its .exe suffix.
        /// </summary>
        public const string ServerProcessName = "srcds";
        /// <summary>
        /// Ends in a separator so that a relative path such as cfg\banned_user.cfg can be appended
        /// directly.
        /// </summary>
        public const string CSGODirExtension = "\\csgo\\";
        public const string CSGOMapsExtension = "\\csgo\\maps";
        public const string SourcemodExtension = "\\csgo\\addons\\sourcemod";
        public const string SourcemodDisabledExtension = "\\csgo\\addons\\sourcemod_disabled";
        public const string MetamodExtension = "\\csgo\\addons\\metamod";
        public const string MetamodDisabledExtension = "\\csgo\\addons\\metamod_disabled";
        public const string AdminsSimple = "\\csgo\\addons\\sourcemod\\configs\\admins_simple.ini";
        public const string GameModesExtension = "\\csgo\\gamemodes_server.txt";
        public const string MapCycleExtension = "\\csgo\\mapcycle.txt";
        public const string ServerCFGExtension = "csgo\\cfg\\server.cfg";
        public const string ServerAutoExecExtension = "csgo\\cfg\\autoexec.cfg";
        public const string ServerLogFileExtension = "\\csgo\\console.log";

        //! Application Files
        public static string ProfilePath = "";
        public const string LastProfile = "LastProfile.txt";
        public static string LogFile = "";

        //! Addresses
        public static string PublicIPService = ConfigurationManager.AppSettings["PublicIPService"];
        public static string publicIP = "";
        public static string privateIP = "";
    }
}
