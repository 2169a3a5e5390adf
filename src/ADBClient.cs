/*
 * Wraps the adb command-line tool found at AdbPath, which must be set before any call. Each public
 * method runs adb once through Run and works with its captured standard output. Devices turns the
 * device listing into a list of serials.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace WearStoreInstaller
{
    class ADBClient
    {
        public string AdbPath;

        public void StartServer()
        {
            Run("start-server");
        }

        public List<string> Devices()
        {
            var serials = new List<string>();
            bool header = true;
            foreach (var line in Run("devices").Split('\n'))
            {
                if (header)
                {
                    // Lines stay skipped until the "List of devices attached" header has been
                    // seen.
                    header = !line.StartsWith("List of devices attached");
                }
                else if (line.Trim() != "")
                {
                    // The serial is the text before the first tab, so "abc123\tdevice" gives
                    // "abc123".
                    serials.Add(line.Split('\t')[0]);
                }
            }
            return serials;
        }

        public string Install(string apk)
        {
            return Run("install \"" + apk + "\"");
        }

        string Run(string arguments)
        {
            var info = new ProcessStartInfo(AdbPath, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (var process = Process.Start(info))
            {
                // Output is read to the end before WaitForExit so a full pipe cannot stall adb.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
