using System.Collections.Generic;
using Microsoft.Win32;

namespace _1810Tray
{
    /// <summary>
    /// the tray's settings in HKLM\Software\Solvolio\1810tray (the key the fan plugin uses too)
    /// </summary>
    static class Settings
    {
        /// <summary>
        /// CreateSubKey opens each level writable and creates it when missing; under HKLM that
        /// needs administrator rights, and it runs on first use of Settings
        /// </summary>
        public static RegistryKey Key = Registry.LocalMachine.CreateSubKey("Software").CreateSubKey("Solvolio").CreateSubKey("1810tray");

        public static bool ReadSetting(string ValueName, bool Default)
        {
            bool value;
            // a missing value, or text other than "true"/"false" in any case, gives Default
            return bool.TryParse(ReadSetting(ValueName, (string)null), out value) ? value : Default;
        }

        public static int ReadSetting(string ValueName, int Default)
        {
            int value;
            // a missing value or text like "abc" or "" gives Default
            return int.TryParse(ReadSetting(ValueName, (string)null), out value) ? value : Default;
        }

        public static string ReadSetting(string ValueName, string Default)
        {
            object value = Key.GetValue(ValueName);
            return value == null ? Default : value.ToString();
        }

        public static void SetValue(string ValueName, object Value)
        {
            Key.SetValue(ValueName, Value);
        }

        /// <summary>
        /// the devices of the registry: value name = device name, data = device ID, service name or executable path
        /// </summary>
        public static void GetRegDevices(List<IDeviceItem> devices)
        {
            devices.Clear();
            using (RegistryKey devicesKey = Key.CreateSubKey("devices"))
            {
                foreach (string devname in devicesKey.GetValueNames())
                {
                    // one DeviceItem per value name; the data is read as text whatever its
                    // registry type
                    devices.Add(new DeviceItem(devname, devicesKey.GetValue(devname).ToString()));
                }
            }
        }
    }
}
