using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FanspeedControlPlugin;

namespace _1810Tray
{
    static class Program
    {
        /// <summary>
        /// the fan plugin, null when none was found
        /// </summary>
        public static IFanSpeedController FanController;

        /// <summary>
        /// undervolting on (setting setvid)
        /// </summary>
        public static bool UseSetVid;

        /// <summary>
        /// the profile applied last
        /// </summary>
        public static Profile lastSelectedProfile;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // the plugin is loaded only when InitIO succeeds, since it is handed IO.ols; otherwise
            // FanController stays null and each tick skips fan control
            if (IO.InitIO())
            {
                IO.corecount = Environment.ProcessorCount;
                FanController = LoadFanPlugin();
            }
            // Tray creates its own handle and shows the icon, so Application.Run needs no form and
            // the loop runs until Application.Exit
            new Tray();
            Application.Run();
        }

        /// <summary>
        /// creates the first public IFanSpeedController of a *Plugin.exe or *Plugin.dll in the program folder
        /// </summary>
        static IFanSpeedController LoadFanPlugin()
        {
            foreach (string file in Directory.GetFiles(Application.StartupPath, "*Plugin.*"))
            {
                // the "*Plugin.*" pattern also matches other extensions, so only these two endings
                // are loaded; the match is case-sensitive
                if (!file.EndsWith("Plugin.exe") && !file.EndsWith("Plugin.dll"))
                    continue;
                foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes())
                {
                    if (type.IsClass && !type.IsAbstract && typeof(IFanSpeedController).IsAssignableFrom(type))
                    {
                        // the first matching type in the first such file wins; it needs a public
                        // parameterless constructor for Activator
                        IFanSpeedController controller = (IFanSpeedController)Activator.CreateInstance(type);
                        controller.InitPlugin(IO.ols);
                        return controller;
                    }
                }
            }
            return null;
        }
    }
}
