/*
 * SteamCMD and game server folders that Tool prefixes to its file paths.
 */
using System;

namespace CSGO_Server_Manager.Classes.Settings
{
    [Serializable]
    public class Paths
    {
        public string SteamCMDDir = "",
              ServerDir = "";
    }
}
