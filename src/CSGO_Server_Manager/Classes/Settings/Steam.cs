/*
 * Launch credentials; each is added to the server command only when non-empty.
 */
using System;

namespace CSGO_Server_Manager.Classes.Settings
{
    [Serializable]
    public class Steam
    {
        //! Steam Settings 
        public string LoginToken = "",
              APIKey = "";
    }
}
