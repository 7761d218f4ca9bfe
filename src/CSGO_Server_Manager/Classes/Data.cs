/*
 * Keeps the active profile in a shared static field. Save writes any object to a file with
 * BinaryFormatter. Load reads it back through a binder that refuses every type outside a fixed
 * list: the profile's settings classes and the collections they hold. A loaded file can therefore
 * only build an object graph made of those types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using CSGO_Server_Manager.Classes.Settings;

namespace CSGO_Server_Manager.Classes
{
    public static class Data
    {
        /// <summary>
        /// The current profile that the form and the tests read and change. Being static, it is
        /// null until something assigns it.
        /// </summary>
        public static Profile profile;

        /// <summary>
        /// Writes a serializable object to a file
        /// </summary>
        public static void Save(string path, object obj)
        {
            // FileMode.Create truncates an existing file, so a save replaces all of the old
            // content instead of overwriting only its start.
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
                // Deserialize asks the binder for each type named in the stream, so a file naming
                // any other type throws SerializationException here before that object is built.
                return new BinaryFormatter { Binder = new ProfileBinder() }.Deserialize(fs);
            }
        }

        /// <summary>
        /// Lets a file name only the types that a profile is made of
        /// </summary>
        private class ProfileBinder : SerializationBinder
        {
            /// <summary>
            /// The dictionaries and lists are here because the settings classes hold them. The
            /// runtime type of EqualityComparer&lt;string&gt;.Default is listed because a
            /// serialized Dictionary also records its comparer.
            /// </summary>
            private static readonly Type[] profileTypes =
            {
                typeof(Profile), typeof(Paths), typeof(Server), typeof(Rcon), typeof(Steam), typeof(Sourcemod), typeof(Maps), typeof(Config),
                typeof(Dictionary<string, string>), typeof(Dictionary<string, List<string>>), typeof(List<string>),
                typeof(KeyValuePair<string, string>), typeof(KeyValuePair<string, List<string>>), EqualityComparer<string>.Default.GetType()
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType returns null for a name it can't resolve, and null is not in the
                // array, so unknown names are refused just like known but unlisted ones.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (Array.IndexOf(profileTypes, type) == -1)
                {
                    throw new SerializationException("A profile can't hold " + typeName);
                }
                return type;
            }
        }
    }
}
