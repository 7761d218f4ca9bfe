// Stand-in for Valve's SteamCMD, which can't be had here.
// "+force_install_dir DIR +app_update 740" installs the CS:GO dedicated server stand-in (stubs/srcds) into DIR
// as srcds.exe, with a few blank maps in csgo\maps and an empty csgo\cfg. On an installed folder it refreshes
// srcds.exe and keeps the rest. Every other command is passed over.
using System;
using System.Diagnostics;
using System.IO;

namespace SteamCMD
{
    static class Program
    {
        static readonly string[] maps = { "de_dust2", "de_inferno", "de_mirage", "cs_office" };

        static int Main(string[] args)
        {
            string installDir = null;
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "+force_install_dir")
                {
                    installDir = Path.GetFullPath(args[i + 1].Trim('"'));
                }
                else if (args[i] == "+app_update" && args[i + 1] == "740" && installDir != null)
                {
                    Install(installDir);
                }
            }
            Console.WriteLine("Exiting");
            return 0;
        }

        static void Install(string dir)
        {
            Console.WriteLine("Updating app 740 in " + dir);
            string server = Path.Combine(dir, "srcds.exe");
            File.Delete(server);
            using (Stream source = typeof(Program).Assembly.GetManifestResourceStream("srcds"))
            using (FileStream target = File.Create(server))
            {
                source.CopyTo(target);
            }
            Process.Start("chmod", "+x \"" + server + "\"").WaitForExit();

            string mapsDir = Path.Combine(dir, "csgo", "maps");
            Directory.CreateDirectory(mapsDir);
            Directory.CreateDirectory(Path.Combine(dir, "csgo", "cfg"));
            foreach (string map in maps)
            {
                string file = Path.Combine(mapsDir, map + ".bsp");
                if (!File.Exists(file))
                {
                    File.WriteAllBytes(file, new byte[0]);
                    Console.WriteLine("Installed " + file);
                }
            }
            Console.WriteLine("Success! App '740' fully installed.");
        }
    }
}
