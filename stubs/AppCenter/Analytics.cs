// Stand-in for App Center's analytics (Microsoft.AppCenter.Analytics), which no package registry here serves.
// It keeps the one member the program calls and writes each event name to standard output.
using System;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name)
        {
            Console.WriteLine(name);
        }
    }
}
