/*
 * Named map pools, each a list of map file paths, plus the pool and startup map the server
 * launches with.
 */
using System;
using System.Collections.Generic;

namespace CSGO_Server_Manager.Classes.Settings
{
    [Serializable]
    public class Maps
    {
        public Dictionary<string, List<string>> kvpPools = new Dictionary<string, List<string>>();
        public string SelectedPool = "";
        public string SelectedStartup = "";
        public bool RandomStartup;
    }
}
