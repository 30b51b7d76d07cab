using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace _1810Tray.Tests
{
    /// <summary>
    /// one registry of its own, the program folder (build/) on PATH and the stand-ins' state files
    /// reset, before any test of the collection touches them
    /// </summary>
    public class StandIns
    {
        public static readonly string Folder = Path.GetDirectoryName(typeof(OpenLibSys.Ols).Assembly.Location);

        /// <summary>
        /// As a collection fixture this runs once, before the first test of the "tray" collection.
        /// </summary>
        public StandIns()
        {
            string registry = Path.Combine(Folder, "test-registry");
            if (Directory.Exists(registry))
                Directory.Delete(registry, true);
            // Mono's Microsoft.Win32.Registry lives under this folder, so deleting it above
            // empties the registry.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            Environment.SetEnvironmentVariable("PATH", Folder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            foreach (string state in new[] { "ols.txt", "devcon.txt", "wlan.txt", "proxy.txt", "hdparm.txt", "powercfg.txt", "hostednetwork.txt", "services.txt" })
                File.Delete(Path.Combine(Folder, state));
            IO.ols = new OpenLibSys.Ols();
            // options shows <process name>.jpg from the program folder; in the test host the process is Mono
            string process = Path.GetFileNameWithoutExtension(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            File.Copy(Path.Combine(Folder, "1810tray.jpg"), Path.Combine(Application.StartupPath, process + ".jpg"), true);
        }

        public static string State(string file)
        {
            return File.ReadAllText(Path.Combine(Folder, file));
        }

        /// <summary>
        /// lets the window messages and timers run for a while
        /// </summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
                Application.DoEvents();
        }

        public static T Get<T>(object o, string field)
        {
            // Only non-public instance fields of the object's runtime type are found; a wrong name
            // ends in a NullReferenceException.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            // An overloaded method name throws AmbiguousMatchException.
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }
    }

    [CollectionDefinition("tray")]
    public class TrayCollection : ICollectionFixture<StandIns>
    {
    }
}
