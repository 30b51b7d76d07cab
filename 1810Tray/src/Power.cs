/*
 * Drives powercfg.exe to list and activate Windows power schemes. Execute runs one hidden powercfg
 * command, logs the command with its output and returns the output. AllPowerSchemes runs -list on
 * every read and parses it into GUID and name pairs. SetPowerScheme looks a scheme up by name and
 * activates it by its GUID.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace _1810Tray
{
    class PowerScheme
    {
        public string Guid;
        public string Name;
    }

    /// <summary>
    /// Windows power schemes through powercfg
    /// </summary>
    static class power
    {
        static string Execute(string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo("powercfg.exe", arguments)
            {
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };
            Process p = Process.Start(psi);
            // The output is read to the end before waiting, so the child cannot stall on a full
            // output pipe. The 5000 ms wait then only bounds how long exit may take.
            string result = p.StandardOutput.ReadToEnd();
            p.WaitForExit(5000);
            IO.AddLog("powercfg " + arguments + "\r\n" + result);
            return result;
        }

        public static List<PowerScheme> AllPowerSchemes
        {
            get
            {
                List<PowerScheme> schemes = new List<PowerScheme>();
                foreach (string line in Execute("-list").Split('\n'))
                {
                    // For a line like "GUID: abc  (Balanced) *", the GUID is the trimmed text
                    // between "GUID:" and the first "(", and the name is the text between that "("
                    // and the last ")". Lines missing any of these parts are skipped.
                    int guid = line.IndexOf("GUID:");
                    int open = line.IndexOf('(');
                    int close = line.LastIndexOf(')');
                    if (guid >= 0 && open > guid && close > open)
                        schemes.Add(new PowerScheme { Guid = line.Substring(guid + 5, open - guid - 5).Trim(), Name = line.Substring(open + 1, close - open - 1) });
                }
                return schemes;
            }
        }

        /// <summary>
        /// activates the power scheme of that name
        /// </summary>
        public static void SetPowerScheme(string name)
        {
            // Names are compared exactly, case included. An unknown name runs only the -list
            // command and activates nothing.
            PowerScheme scheme = AllPowerSchemes.Find(x => x.Name == name);
            if (scheme != null)
                Execute("-setactive " + scheme.Guid);
        }
    }
}
