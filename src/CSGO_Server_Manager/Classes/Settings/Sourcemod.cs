/*
 * Sourcemod toggle, backup folders for copying and restoring, and admin IDs whose keys become
 * lines in the admin file.
 */
using System;
using System.Collections.Generic;

namespace CSGO_Server_Manager.Classes.Settings
{
    [Serializable]
    public class Sourcemod
    {
        //! Sourcemod Settings
        public bool Enabled;
        public string SourcemodBackup = "", PluginsBackup = "";
        public Dictionary<string, string> AdminIDs = new Dictionary<string, string>();
        public bool CopySourcemod, CopyPlugins;
    }
}
