using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using CSGO_Server_Manager.Classes.Settings;

namespace CSGO_Server_Manager.Classes
{
    public static class Data
    {
        public static Profile profile;

        /// <summary>
        /// Writes a serializable object to a file
        /// </summary>
        public static void Save(string path, object obj)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                new BinaryFormatter().Serialize(fs, obj);
            }
        }

        /// <summary>
        /// Reads an object written by Save
        /// </summary>
        public static object Load(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return new BinaryFormatter().Deserialize(fs);
            }
        }
    }
}
