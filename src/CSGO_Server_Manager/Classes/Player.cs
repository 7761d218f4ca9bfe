/*
 * Plain holder for one player's name and Steam ID.
 */
namespace CSGO_Server_Manager.Classes
{
    public class Player
    {
        public string Name { get; set; }
        public string SteamId { get; set; }
    }
}
