/*
 * Wraps one item the tray can switch on and off. If a service handle can be opened, the identifier
 * is treated as a Windows service name; otherwise, if the file exists, as a program path;
 * otherwise as a device instance ID, handled by the devcon tool found next to the running
 * assembly. The constructor binds the Enable and Disable delegates to changeDeviceStatus.
 * isDeviceEnabled checks state through the same three-way dispatch, and SetMenuItemText shows that
 * state as the menu check mark. The static helpers run devcon with redirected output, mostly log
 * the command and its text through IO.AddLog, and read the output by substring matching.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;

namespace _1810Tray
{
    class DeviceItem : BaseDevice, IDeviceItem, IDisposable
    {
        /// <summary>
        /// Picks the devcon binary by pointer size: an 8-byte IntPtr means a 64-bit process, so
        /// devcon64.exe is used.
        /// </summary>
        public static string devconexe()
        {
            return IntPtr.Size == 8 ? "devcon64.exe" : "devcon.exe";
        }

        public string Vendor
        {
            get
            {
                var index = DevID.IndexOf("VEN_", StringComparison.CurrentCultureIgnoreCase);
                if (index < 0) return "";

                // Returns the match plus the next four characters, e.g. "PCI\VEN_8086&DEV_1234"
                // gives "VEN_8086"; Substring throws if fewer than eight characters remain from
                // the match.
                return DevID.Substring(index, 8);
            }
        }

        public string Device
        {
            get
            {
                var index = DevID.IndexOf("DEV_", StringComparison.CurrentCultureIgnoreCase);
                if (index < 0) return "";

                // Same eight-character slice as Vendor, e.g. "PCI\VEN_8086&DEV_1234" gives
                // "DEV_1234".
                return DevID.Substring(index, 8);
            }
        }
        /// <summary>
        /// Message value sent to a program's main window to ask it to close before
        /// changeDeviceStatus falls back to killing it.
        /// </summary>
        public const int WM_CLOSE = 0x0010;

        [DllImport("user32", EntryPoint = "SendMessageA")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        public DeviceItem(string DevName, string DevID)
        {
            this.DevName = DevName.Trim();
            this.DevID = DevID;
            // The delegates capture the constructor parameter DevID, so they toggle the ID given
            // here even if the DevID property is later changed.
            Enable = delegate
            {
                changeDeviceStatus(DevID, true);
            };

            Disable = delegate
            {
                changeDeviceStatus(DevID, false);
            };
        }
        public void SetMenuItemText()
        {
            base.SetMenuItemText();
            // The state is queried on every call, which for a device ID starts a devcon process.
            MenuItem.Checked = isDeviceEnabled() ;
        }

        public int GetDeviceClassCount(string devclass)
        {
            ProcessStartInfo info = new ProcessStartInfo()
            {
                FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), devconexe()),
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true,
                Arguments = "find =" + devclass
            };

            Process p = Process.Start(info);
            string output = p.StandardOutput.ReadToEnd();
            IO.AddLog(info.FileName + " " + info.Arguments + "\r\n" + output);


            // Each output line containing a colon counts as one found device; lines without a
            // colon are not counted.
            var arr = output.Split('\n');
            int count = 0;
            foreach (var a in arr)
            {
                if (a.Contains(":"))
                    count++;
            }
            return count;
        }

        public bool isDeviceEnabled()
        {
            var service = new ServiceController(DevID);
            SafeHandle h = null;
            try
            {
                // Reading ServiceHandle throws when no service of that name can be opened; the
                // empty catch leaves h null, so the code falls through to the file and devcon
                // checks.
                h = service.ServiceHandle;
            }
            catch { }
            if (h != null)
            {
                if (service.Status == ServiceControllerStatus.Running)
                    return true;
                else
                    return false;
            }
            else
            {
                // An existing path counts as enabled when any process with the file's base name is
                // running, e.g. "C:\Tools\app.exe" looks for processes named "app".
                if (File.Exists(DevID))
                {

                    var processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(DevID));
                    return processes.Length > 0;
                }
                else
                    return GetDeviceState(DevID);
            }
        }


        public static int GetMouseCount()
        {
            ProcessStartInfo info = new ProcessStartInfo()
            {
                FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), devconexe()),
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true,
                Arguments = "listclass mouse"
            };

            Process p = Process.Start(info);
            string output = p.StandardOutput.ReadToEnd();
            IO.AddLog(info.FileName + " " + info.Arguments + "\r\n" + output);

            var val = 0;
            try
            {
                // Takes the second space-separated token of the output as the count; if that token
                // is missing or not a number, 0 is returned.
                var m = output.Split(' ')[1];
                val = int.Parse(m);
            }
            catch { }
            return val;
        }
        public static bool GetDeviceState(string DevID)
        {
            ProcessStartInfo info = new ProcessStartInfo()
            {
                FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), devconexe()),
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true,
                Arguments = "status \"" + DevID + "\""
            };

            Process p = Process.Start(info);
            string output = p.StandardOutput.ReadToEnd();
            IO.AddLog(info.FileName + " " + info.Arguments + "\r\n" + output);

            // The match is case-sensitive, unlike GetDeviceInfo, which lowercases the output
            // first.
            return output.Contains("running");
        }




        public static string GetDeviceInfo(string DevID)
        {
            ProcessStartInfo info = new ProcessStartInfo()
            {
                FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), devconexe()),
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true,
                Arguments = "status \"" + DevID + "\""
            };



            Process p = Process.Start(info);
            string output = p.StandardOutput.ReadToEnd();
            if (IO.logtoFile)
                IO.AddLog(info.FileName + " " + info.Arguments + "\r\n" + output);
            // The checks run in this order, so output containing both "running" and "disabled"
            // yields "running"; output matching none of them yields "Disabled" with a capital D,
            // which differs from the lowercase "disabled".
            if (output.ToLower().Contains("running"))
                return "running";
            else if (output.ToLower().Contains("no match"))
                return "no match";
            else if (output.ToLower().Contains("disabled"))
                return "disabled";
            else if (output.ToLower().Contains("stopped"))
                return "stopped";

            return "Disabled";
        }

        public static List<devs> GetDevconDevs()
        {
            List<devs> lst = new List<devs>();

            ProcessStartInfo info = new ProcessStartInfo()
            {
                FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), devconexe()),
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true,
                Arguments = "findall *"
            };

            Process p = Process.Start(info);
            string output = p.StandardOutput.ReadToEnd();

            // Splitting on '\r' leaves a leading '\n' on each piece; the Trim on the ID removes
            // it.
            foreach (var m in output.Split('\r'))
            {
                if (m.Contains(":"))
                {
                    // Keeps only PCI, USB and HID entries and drops root hubs.
                    if (m.Contains("PCI\\") || m.Contains("USB\\") || m.Contains("HID\\"))
                    {
                        if (!m.Contains("ROOT_HUB"))
                        {
                            var nArr = m.Split(':');
                            var devID = nArr[0].Trim();

                            var arr = devID.Split('\\');

                            // Shortens the ID to its first two backslash-separated parts, e.g.
                            // "USB\VID_046D&PID_C52B\5&2A" becomes "USB\VID_046D&PID_C52B", so
                            // several instances of one device collapse into one entry.
                            devID = arr[0] + "\\" + arr[1];

                            // Starts one devcon status process per listed entry. Entries reporting
                            // "no match" are dropped, and only the first entry for each shortened
                            // ID is added. Its Key is the text after the first colon, leading
                            // space included.
                            var stat = GetDeviceInfo(devID);

                            if (stat != "no match")
                                if (lst.Find(x => x.Value == devID) == null)
                                    lst.Add(new devs() { Key = nArr[1], Value = devID, Status = stat });


                        }
                    }
                }

            }

            return lst;
        }

        public static void changeDeviceStatus(string DeviceID, bool enabled)
        {

            var service = new ServiceController(DeviceID);
            SafeHandle h = null;
            try
            {
                h = service.ServiceHandle;
            }
            catch { }
            // Start and Stop failures on a service are logged rather than thrown, so callers get
            // no error signal.
            if (h != null)
            {
                try
                {
                    if (enabled)
                        service.Start();
                    else
                        service.Stop();
                }
                catch (Exception exp)
                {
                    IO.AddLog(exp.Message);
                }

            }
            else
            {
                if (File.Exists(DeviceID))
                {
                    if (enabled)
                    {
                        var processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(DeviceID));
                        // Launches the program only when no process with its base name is running,
                        // so repeated Enable calls do not start copies.
                        if (processes.Length == 0)
                        {
                            Process.Start(DeviceID);
                        }
                    }
                    else
                    {
                        var processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(DeviceID));
                        foreach (var pr in processes)
                        {
                            // Asks each matching process's main window to close, waits half a
                            // second, then kills any process that is still alive.
                            SendMessage(pr.MainWindowHandle, WM_CLOSE, 0, 0);
                            Thread.Sleep(500);
                            if (!pr.HasExited)
                                pr.Kill();
                        }
                    }

                }
                else
                {
                    ProcessStartInfo info = new ProcessStartInfo()
                    {
                        FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), devconexe()),
                        RedirectStandardOutput = true,
                        UseShellExecute = false,
                        CreateNoWindow = true,
                        Arguments = (enabled ? "enable" : "disable") + " \"" + DeviceID + "\""
                    };

                    Process p = Process.Start(info);
                    string output = p.StandardOutput.ReadToEnd();
                    IO.AddLog(info.FileName + " " + info.Arguments + "\r\n" + output);
                    // The output has already been read to the end, so this waits at most five more
                    // seconds for devcon to exit.
                    p.WaitForExit(5000);
                }
            }
        }
    }
}
