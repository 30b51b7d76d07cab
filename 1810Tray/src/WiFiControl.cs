/*
 * Writes the IbssTxPower and RecommendedAtimWindow registry values for each listed device,
 * disabling the device before a changed value is written and enabling it again afterwards.
 * SetWifiPower derives the second value from pwr. SetDevWifiPower then scans the subkeys of a
 * fixed class key for the one whose DeviceInstanceID contains both the vendor and the device
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace _1810Tray
{
    class WiFiControl
    {
        public static void SetWifiPower(List<IDeviceItem> devices, string pwr)
        {
            foreach (IDeviceItem dev in devices)
            {
                // The exact type check skips subclasses of DeviceItem. The second value is pwr
                // divided by 26 and truncated, so "100" gives "3"; a non-numeric pwr throws from
                // int.Parse.
                if (dev.GetType() == typeof(DeviceItem))
                {
                    SetDevWifiPower((DeviceItem)dev, pwr, ((int)(int.Parse(pwr)/26d)).ToString());
                }
            }
        }

        private static void SetDevWifiPower(DeviceItem dev, string pwr, string adhocpwr)
        {
            // Declared outside the loop so that the catch knows whether this call disabled the
            // device.
            bool changed = false;

            using (Microsoft.Win32.RegistryKey deviceSUBkey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{4D36E972-E325-11CE-BFC1-08002BE10318}"))
            foreach (string strKey in deviceSUBkey.GetSubKeyNames())
            {
                Microsoft.Win32.RegistryKey softwareKey = null;
                try
                {
                    softwareKey = deviceSUBkey.CreateSubKey(strKey);
                    string devID = softwareKey.GetValue("DeviceInstanceID").ToString();
                    // Both ids must be non-empty and appear in DeviceInstanceID. The break below
                    // means only the first matching subkey is changed.
                    if (dev.Vendor != "" && devID.Contains(dev.Vendor) && dev.Device != "" && devID.Contains(dev.Device))
                    {
                        //found!

                        IO.AddLog("SetWifiPower: " + dev.DevName);

                        if (softwareKey.GetValue("IbssTxPower").ToString() != pwr)
                        {
                            // The device is disabled only before writing a value that differs, and
                            // it is enabled once, after both writes.
                            if (dev.isDeviceEnabled())
                            {
                                dev.Disable();
                                changed = true;
                            }
                            softwareKey.SetValue("IbssTxPower", pwr);
                        }

                        if (softwareKey.GetValue("RecommendedAtimWindow").ToString() != adhocpwr)
                        {
                            if (dev.isDeviceEnabled())
                            {
                                dev.Disable();
                                changed = true;
                            }
                            softwareKey.SetValue("RecommendedAtimWindow", adhocpwr);
                        }

                        if (changed)
                            dev.Enable();

                        break;
                    }
                }
                catch
                {
                    // Errors on other subkeys, such as a missing value whose ToString fails, are
                    // swallowed and the scan continues. If the device was already disabled, it is
                    // re-enabled and the error is rethrown.
                    if (changed)
                    {
                        dev.Enable();
                        throw;
                    }
                }
                finally
                {
                    if (softwareKey != null)
                        softwareKey.Close();
                };
            }
 
        }
   }
}
