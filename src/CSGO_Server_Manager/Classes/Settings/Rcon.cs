/*
 * Remote console switch and values, written to the config only when Enabled.
 */
using System;

namespace CSGO_Server_Manager.Classes.Settings
{
    [Serializable]
    public class Rcon
    {
        //! RCON Settings
        public bool Enabled;
        public string Password = "", MaxFailures = "", BanPenalty = "";
    }
}
