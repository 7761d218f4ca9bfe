/*
 * Server identity, network and launch options; the strings go into the command line and config
 * verbatim, and MaxPlayers must parse as an integer.
 */
using System;

namespace CSGO_Server_Manager.Classes.Settings
{
    [Serializable]
    public class Server
    {
        //! Server Settings 
        public bool AutoUpdate, Hidden, LANOnly, Restart;
        public string Name = "",
              Password = "",
              Tags = "",
              TickRate = "",
              MaxPlayers = "",
              Port = "",
              GameMode = "";
        public int Region = 255; 
        public int RestartInterval = 24;
        public string CustomUpdate = "";
    }
}
