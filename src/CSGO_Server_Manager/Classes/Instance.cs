using System;
using System.IO;

namespace CSGO_Server_Manager.Classes
{
    public static class Instance
    {
        private static FileStream lockFile;

        /// <summary>
        /// Whether another copy of the application holds the instance lock; otherwise takes it
        /// </summary>
        public static bool Exists()
        {
            if (lockFile == null)
            {
                lockFile = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Instance.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            }

            try
            {
                lockFile.Lock(0, 1);
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }
    }
}
