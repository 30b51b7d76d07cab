// Stand-in for the Windows service manager (System.ServiceProcess), which Mono does not implement on
// Linux. The services and their state are kept in services.txt in the program folder, a line each
// such as "running Spooler: Print Spooler"; a few services of such a laptop when the file is missing.
// A name that is no service is refused with InvalidOperationException, as Windows does.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus { Stopped = 1, Running = 4 }

    public class ServiceController
    {
        static readonly string file = Path.Combine(Path.GetDirectoryName(typeof(ServiceController).Assembly.Location), "services.txt");

        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; private set; }

        public string DisplayName
        {
            get { return Find()[2]; }
        }

        public ServiceControllerStatus Status
        {
            get { return Find()[0] == "running" ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped; }
        }

        public SafeHandle ServiceHandle
        {
            get
            {
                Find();
                return new SafeFileHandle(new IntPtr(1), false);
            }
        }

        public void Start()
        {
            Set("running");
        }

        public void Stop()
        {
            Set("stopped");
        }

        public static ServiceController[] GetServices()
        {
            return Services().Select(s => new ServiceController(s[1])).ToArray();
        }

        /// <summary>
        /// each service as its state, name and display name
        /// </summary>
        static List<string[]> Services()
        {
            if (!File.Exists(file))
                File.WriteAllLines(file, new[]
                {
                    "running Dhcp: DHCP Client", "running Spooler: Print Spooler", "running Wlansvc: WLAN AutoConfig",
                    "stopped WSearch: Windows Search", "running wuauserv: Windows Update", "stopped bthserv: Bluetooth Support Service"
                });
            return File.ReadAllLines(file).Where(l => l.Contains(": ")).Select(l =>
            {
                int space = l.IndexOf(' '), colon = l.IndexOf(": ");
                return new[] { l.Substring(0, space), l.Substring(space + 1, colon - space - 1), l.Substring(colon + 2) };
            }).ToList();
        }

        bool Is(string[] service)
        {
            return string.Equals(service[1], ServiceName, StringComparison.OrdinalIgnoreCase);
        }

        string[] Find()
        {
            string[] service = Services().Find(Is);
            if (service == null)
                throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
            return service;
        }

        void Set(string state)
        {
            Find();
            File.WriteAllLines(file, Services().Select(s => (Is(s) ? state : s[0]) + " " + s[1] + ": " + s[2]));
        }
    }
}
