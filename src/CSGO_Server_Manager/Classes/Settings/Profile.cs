/*
 * One serializable profile bundling the settings groups; Tool reads it through Data.profile, and
 * each section starts null until assigned.
 */
using System;

namespace CSGO_Server_Manager.Classes.Settings
{
    [Serializable]
    public class Profile
    {
        public Paths paths;
        public Server server;
        public Rcon rcon;
        public Steam steam;
        public Sourcemod sourcemod;
        public Maps maps;
        public Config config;
    }
}
