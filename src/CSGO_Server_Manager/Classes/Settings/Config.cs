/*
 * Holds the game-rule and network options that PrepareConfigSettings writes to the server config:
 * rates, voice and talk switches, FastDL URL, team balance and extra commands.
 */
using System;

namespace CSGO_Server_Manager.Classes.Settings
{
    [Serializable]
    public class Config
    {
        //! Config Settings
        public string Minrate = "", Maxrate = "", NetMaxfilesize = "";
        public bool Spectators, Voice = true, AllTalk = true, FullAllTalk, DeadTalk, FastDL;

        public string FastDLURL = "";
        public bool AutoTeamBalance = true, AutoKick;

        public bool BanUser = true;

        public string[] AdditionalCommands = new string[] { };
    }
}
