/*
 * Stores and loads named settings profiles in the registry, and provides static helpers that apply
 * disk and graphics power settings. Each profile is a subkey of "profiles" under Settings.Key.
 * SaveSettings writes the properties as named values, and LoadSettings reads them back one at a
 * time. For most properties, a registry value that is missing or cannot be parsed leaves the
 * current value in place. GetProfiles lists the profile subkeys, and because setting
 * Profilenames.name loads that profile, listing profiles reads every one of them. Disk power
 * changes run hdparm.exe from the assembly's folder, and graphics changes go through PowerInfo and
 * ThreeD objects.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Reflection;
using System.IO;
using System.ServiceProcess;
using System.Net.Mail;
using System.Collections.Generic;
using System.Diagnostics;
using ServiceLibrary;

namespace _1810Tray
{
    /// <summary>
    /// Wraps hdparm.exe, expected in the same folder as the executing assembly, run against hda
    /// with redirected output and no window. Each call starts a new process.
    /// </summary>
    internal class hdparm
    {
        /// <summary>
        /// Returns true unless the output of -i contains "AdvancedPM=no", so empty output also
        /// counts as supported.
        /// </summary>
        public static bool isDiskPMSupported()
        {
            var startinfo = new ProcessStartInfo
            {
                FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "hdparm.exe"),
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true,
                Arguments = " -i hda "
            };

            var ps = Process.Start(startinfo);
            String output = ps.StandardOutput.ReadToEnd();

            return !(output.Contains("AdvancedPM=no"));
        }

        /// <summary>
        /// Runs the same -i query as isDiskPMSupported, but logs the output and returns false only
        /// when it contains "AdvancedPM=yes: disabled". Any other output, including
        /// "AdvancedPM=no", yields true.
        /// </summary>
        public static bool isDiskPMEnabled()
        {
            var startinfo = new ProcessStartInfo
            {
                FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "hdparm.exe"),
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true,
                Arguments = " -i hda "
            };
            var ps = Process.Start(startinfo);
            // Reading standard output to the end before waiting lets the process finish writing;
            // waiting first could block once the pipe buffer is full.
            String output = ps.StandardOutput.ReadToEnd();
            IO.AddLog(startinfo.FileName + " " + startinfo.Arguments + "\r\n" + output);
            // Waits at most 5 seconds and does not end the process if it is still running after
            // that.
            ps.WaitForExit(5000);
            return !(output.Contains("AdvancedPM=yes: disabled"));
        }

        public static void SetDiskToPowersaving()
        {
            SetDiskPMState(true);
        }

        public static void SetDiskToFullspeed()
        {
            SetDiskPMState(false);
        }

        /// <summary>
        /// Passing true runs hdparm once with -B 128. Passing false runs it twice, first with -B
        /// 254 and then with -B 255. Each run's command line and output go to IO.AddLog.
        /// </summary>
        public static void SetDiskPMState(bool enabled)
        {
            var startinfo = new ProcessStartInfo
            {
                FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "hdparm.exe"),
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };

            if (enabled)
            {
                startinfo.Arguments = " -B 128 hda ";
                var ps = Process.Start(startinfo);
                String output = ps.StandardOutput.ReadToEnd();

                IO.AddLog(startinfo.FileName + " " + startinfo.Arguments + "\r\n" + output);
                ps.WaitForExit(5000);
            }
            else
            {
                startinfo.Arguments = " -B 254 hda ";
                var ps = Process.Start(startinfo);
                String output = ps.StandardOutput.ReadToEnd();

                IO.AddLog(startinfo.FileName + " " + startinfo.Arguments + "\r\n" + output);
                ps.WaitForExit(5000);
                // Pauses briefly between the two runs, after the first has exited or its 5 second
                // wait has run out.
                System.Threading.Thread.Sleep(100);
                startinfo.Arguments = " -B 255 hda ";
                ps = Process.Start(startinfo);
                output = ps.StandardOutput.ReadToEnd();
                IO.AddLog(startinfo.FileName + " " + startinfo.Arguments + "\r\n" + output);
                ps.WaitForExit(5000);
            }
        }
    }

    /// <summary>
    /// Reads and writes graphics driver power and 3D settings; each method builds a fresh PowerInfo
    /// or ThreeD object per call.
    /// </summary>
    class GfxControl
    {
        public static uint GetGFXPowerplan()
        {
            // The plan is read for the active power source: an online AC line selects the AC plan,
            // and any other status, offline or unknown, selects the battery plan.
            bool powerSourceAC = SystemInformation.PowerStatus.PowerLineStatus == PowerLineStatus.Online;
            PowerInfo powInfo = new PowerInfo { bPowerSourceAC = powerSourceAC };
            powInfo.GetPowerPlan();
            return powInfo.currentPowerPolicy;
        }

        /// <summary>
        /// Writes the same plan for both power sources, AC first and then battery. It reuses one
        /// PowerInfo and flips bPowerSourceAC between the two SetPowerPlan calls.
        /// </summary>
        public static void SetGFXPowerplan(uint powerplan)
        {
            PowerInfo powInfo = new PowerInfo();
            powInfo.bPowerSourceAC = true;
            powInfo.selectedPowerPolicy = powerplan;
            powInfo.SetPowerPlan();

            powInfo.bPowerSourceAC = false;
            powInfo.selectedPowerPolicy = powerplan;
            powInfo.SetPowerPlan();
        }

        public static void SetGFX3dSettings(uint vsync, uint forceSoftwareTnl)
        {
            ThreeD threeDSettings = new ThreeD();

            // The current 3D settings are fetched first, so Set3DInfo runs on an object holding
            // the driver's values with only vertex processing and vsync replaced.
            threeDSettings.Get3DInfo();
            threeDSettings.I32VertexProcessingVal = forceSoftwareTnl;
            threeDSettings.I32VSyncVal = vsync;
            threeDSettings.Set3DInfo();
        }

        /// <summary>
        /// Changes DPST for the battery power source only. It reads the current features, stores
        /// value_q1_to_b6 plus one as the DPST value, sets or clears the DPST flag, then writes the
        /// features back. For example, 0 stores 1 and 5 stores 6.
        /// </summary>
        public static void SetGFXPowerManagment(bool enabled, uint value_q1_to_b6)
        {
            PowerInfo powInfo = new PowerInfo();
            powInfo.bPowerSourceAC = false;
            
            powInfo.GetPowerFeature();
            
            powInfo.u32DPSTVal = value_q1_to_b6 + 1;

            if (enabled)
                powInfo.DPST.Set();
            else
                powInfo.DPST.Clear();
            
            powInfo.SetPowerFeatures();
        }
    }


    /// <summary>
    /// One device entry of a profile: Key is the trimmed value name under the profile's devices
    /// subkey, and Value is its data as text. Profile never reads or writes Status.
    /// </summary>
    public class devs
    {
        public string Key;
        public string Value;
        public string Status;
    }

    /// <summary>
    /// Pairs a profile name with its sort order; assigning name also loads the matching Profile.
    /// </summary>
    public class Profilenames
    {
        private string _name;
        public int order;
        public string name
        {
            get { return _name; }
            set 
            { 
                _name=value; 

                // Each assignment replaces profile with a freshly loaded one. LoadSettings creates
                // missing keys, so an unknown name creates an empty profile subkey, while an empty
                // name leaves a default Profile untouched.
                profile = new Profile();
                profile.LoadSettings(_name);
            }
        }
        public Profile profile { get; set; }
    }

    /// <summary>
    /// Holds one profile's settings as properties mirroring registry value names, plus its device
    /// list, and persists them under the "profiles" key.
    /// </summary>
    public class Profile
    {
        public Profile()
        {
            Devices = new List<devs>(); 
            // ShowProfile starts as true, and LoadSettings replaces it only when a parsable
            // "showprofile" value exists.
            ShowProfile = true;
        }

        public bool ShowProfile { get; set; }
        public string ProfilName { get; set; }
        public bool DHCP { get; set; }
        public bool wDHCP { get; set; }
        public bool ApplyOverclock { get; set; }
        public bool ApplyPowerScheme { get; set; }

        public string Interfacename { get; set; }
        public string Ip { get; set; }
        public string DNS { get; set; }
        public string Gateway { get; set; }

        public string wInterfacename { get; set; }
        public string wIp { get; set; }
        public string wDNS { get; set; }
        public string wGateway { get; set; }

        public string SSID { get; set; }
        public string Proxy { get; set; }

        public string PowerProfile { get; set; }
        public int FSB { get; set; }
        public int WiFiTxPower { get; set; }
        public string batchfile { get; set; }
        public string arguments { get; set; }
        public string lmhosts { get; set; }

        public bool ApplyWifiPower { get; set; }
        public bool ApplyGFXPower { get; set; }
        public bool ApplyExecute { get; set; }
        public bool ApplyInterface { get; set; }
        public bool ApplyWInterface { get; set; }
        public bool ApplyProxy { get; set; }
        public bool ApplyLmHosts { get; set; }
        public bool PowerManagmentEnabled { get; set; }
        public int PowerManagmentValue { get; set; }

        public bool ApplyResolution { get; set; }
        public string Xres { get; set; }
        public string Yres { get; set; }

        //Disk Power Management
        public bool ApplyDiskPM { get; set; }
        public bool EnableDiskPM { get; set; }

        //GFX Tweaks
        public bool ApplyGFXTweaks { get; set; }
        public int VSync { get; set; }
        public int TnL { get; set; }

        public uint MinimalVIDOverwrite { get; set; }

        #region Device
        public List<devs> Devices;
        #endregion

        #region Hotkeys
        public int HotKey { get; set; }
        #endregion

        #region Tweaks
        public bool ApplyTweaks { get; set; }
        public int ScrollWheelLines { get; set; }
        #endregion

        #region Wlan
        public string PassKey { get; set; }
        public bool AutoConnect { get; set; }
        public bool Hotspot { get; set; }
        #endregion

        /// <summary>
        /// Deletes a profile: both the value on the profiles key that holds its sort order and its
        /// subkey with everything below it. An empty name does nothing.
        /// </summary>
        public static void RemoveSettings(string profilename)
        {
            if(profilename == "")
                return;

            Microsoft.Win32.RegistryKey Key;

            // CreateSubKey opens "profiles" and creates it if absent, so the deletions always have
            // a key to work on.
            Key = Settings.Key.CreateSubKey("profiles");

            // Each deletion has its own try, so a missing order value does not prevent removing
            // the subkey. Errors from either deletion are ignored.
            try
            {
                Key.DeleteValue(profilename);
            }
            catch
            { }

            try
            {
                Key.DeleteSubKeyTree(profilename);
            }
            catch
            { }
        }

        /// <summary>
        /// Fills this instance from the profile's subkey and returns true. Only an empty name
        /// returns false, and it does so without touching the registry. The profile and devices
        /// subkeys are created if missing, so an unknown name loads as defaults and still returns
        /// true.
        /// </summary>
        public bool LoadSettings(string profilename)
        {
            if(profilename == "")
                return false;

            Microsoft.Win32.RegistryKey Key;

            Key = Settings.Key.CreateSubKey("profiles");
            Microsoft.Win32.RegistryKey profileKey = Key.CreateSubKey(profilename);

            ProfilName = profilename;

            #region Devices
            Microsoft.Win32.RegistryKey devices = profileKey.CreateSubKey("devices");

            // Devices is rebuilt from scratch, but the other properties are overwritten only when
            // their value is found. Reusing an instance can therefore keep values from a
            // previously loaded profile.
            Devices.Clear();
            string tmpkey;
            object obj;
            foreach (string devicekey in devices.GetValueNames())
            {
                tmpkey = devicekey.Trim();
                obj = devices.GetValue(tmpkey);
                // Names are trimmed before lookup. If the trimmed name finds nothing, the name
                // with one leading space is tried, so a stored " disk1" is found and listed as
                // "disk1". A name still not found gets an empty Value.
                if (obj == null)
                    obj = devices.GetValue(" " + tmpkey);

                if (obj != null)
                {
                    Devices.Add(new devs { Key = tmpkey, Value = obj.ToString() });
                }
                else
                {
                    Devices.Add(new devs { Key = tmpkey, Value = "" });
                }
            }
            #endregion

            #region Network
            // The wired interface values are read only when Interfacename exists. Ip, Gateway, DNS
            // and Proxy are then read without their own guard, so they are expected to exist
            // alongside it.
            if (profileKey.GetValue("Interfacename") != null)
            {
                Interfacename = profileKey.GetValue("Interfacename").ToString() ?? "";
                Ip = profileKey.GetValue("Ip").ToString();
                Gateway = profileKey.GetValue("Gateway").ToString();
                DNS = profileKey.GetValue("DNS").ToString();
                Proxy = profileKey.GetValue("Proxy").ToString();
            }

            // The three wireless addresses share one try. If wIp is missing, wGateway and wDNS are
            // skipped too; if a later value is missing, the earlier ones stay set.
            try
            {
                wIp = profileKey.GetValue("wIp").ToString();
                wGateway = profileKey.GetValue("wGateway").ToString();
                wDNS = profileKey.GetValue("wDNS").ToString();
            }
            catch { }

            // From here on, each value has its own try. A missing value makes GetValue return
            // null, ToString throws, and the catch leaves the property unchanged. Booleans come
            // back as the "True" or "False" text SaveSettings wrote, which bool.Parse accepts.
            try { SSID = profileKey.GetValue("SSID").ToString(); } catch { }
            #endregion

            #region Wlan
            try { PassKey = profileKey.GetValue("PassKey").ToString(); } catch { }
            try { AutoConnect = bool.Parse(profileKey.GetValue("AutoConnect").ToString()); } catch { }
            try { Hotspot = bool.Parse(profileKey.GetValue("Hotspot").ToString()); } catch { }
            #endregion

            try { this.HotKey = int.Parse(profileKey.GetValue("hotkey").ToString()); }
            catch { }

            try { ShowProfile = bool.Parse(profileKey.GetValue("showprofile").ToString()); }
            catch { }

            try { DHCP = bool.Parse(profileKey.GetValue("dhcp").ToString()); }
            catch { }

            try { wDHCP = bool.Parse(profileKey.GetValue("wdhcp").ToString()); }
            catch { }

            try { PowerProfile = profileKey.GetValue("PowerProfile").ToString(); }
            catch { }

            try { batchfile = profileKey.GetValue("batchfile").ToString(); }
            catch { }

            try { FSB = int.Parse(profileKey.GetValue("fsb").ToString()); }
            catch { }

            // SaveSettings writes this uint as text, which is parsed as an int and then cast. A
            // stored value above int.MaxValue, such as 3000000000, fails to parse, and the
            // property keeps its previous value.
            try { MinimalVIDOverwrite = (uint)int.Parse(profileKey.GetValue("MinimalVIDOverwrite").ToString()); }
            catch { }

            try
            {
                WiFiTxPower = int.Parse(profileKey.GetValue("wifitxpower").ToString());

                // Values up to 3 are kept as stored. Larger ones become 3 minus the integer part
                // of value/26: 30 gives 3 - 1 = 2, 52 gives 1, 100 gives 3 - 3 = 0, and 200 gives
                // 3 - 7 = -4.
                if (WiFiTxPower > 3)
                    WiFiTxPower = 3 - (int)((WiFiTxPower) / 26.0);

            }
            catch { }

            try { lmhosts = profileKey.GetValue("lmhosts").ToString(); }
            catch { }

            try { arguments = profileKey.GetValue("arguments").ToString(); }
            catch { }

            try { ApplyPowerScheme = bool.Parse(profileKey.GetValue("ApplyPowerScheme").ToString()); }
            catch { }

            try { ApplyOverclock = bool.Parse(profileKey.GetValue("ApplyOverclock").ToString()); }
            catch { }

            try { ApplyWifiPower = bool.Parse(profileKey.GetValue("ApplyWifiPower").ToString()); }
            catch { }

            try { ApplyGFXPower = bool.Parse(profileKey.GetValue("ApplyGFXPower").ToString()); }
            catch { }

            try { ApplyExecute = bool.Parse(profileKey.GetValue("ApplyExecute").ToString()); }
            catch { }

            try { ApplyInterface = bool.Parse(profileKey.GetValue("ApplyInterface").ToString()); }
            catch { }

            try { ApplyWInterface = bool.Parse(profileKey.GetValue("ApplyWInterface").ToString()); }
            catch { }

            try { ApplyProxy = bool.Parse(profileKey.GetValue("ApplyProxy").ToString()); }
            catch { }

            try { ApplyLmHosts = bool.Parse(profileKey.GetValue("ApplyLmHosts").ToString()); }
            catch { }

            try { ApplyTweaks = bool.Parse(profileKey.GetValue("ApplyTweaks").ToString()); }
            catch { }

            try { PowerManagmentEnabled = bool.Parse(profileKey.GetValue("PowerManagmentEnabled").ToString()); }
            catch { }

            try { PowerManagmentValue = int.Parse(profileKey.GetValue("PowerManagmentValue").ToString()); }
            catch { }

            try { ApplyResolution = bool.Parse(profileKey.GetValue("ApplyResolution").ToString()); }
            catch { }

            try { Xres = profileKey.GetValue("Xres").ToString(); }
            catch { }

            try { Yres = profileKey.GetValue("Yres").ToString(); }
            catch { }

            try { ApplyGFXTweaks = bool.Parse(profileKey.GetValue("ApplyGFXTweaks").ToString()); }
            catch { }

            try { VSync = int.Parse(profileKey.GetValue("VSync").ToString()); }
            catch { }

            try { ScrollWheelLines = int.Parse(profileKey.GetValue("ScrollWheelLines").ToString()); }
            catch { }

            try { TnL = int.Parse(profileKey.GetValue("TnL").ToString()); }
            catch { }

            try { ApplyDiskPM = bool.Parse(profileKey.GetValue("ApplyDiskPM").ToString()); }
            catch { }

            try { EnableDiskPM = bool.Parse(profileKey.GetValue("EnableDiskPM").ToString()); }
            catch { }

            return true;
        }

        /// <summary>
        /// Builds the list from the subkey names under "profiles", loads each one fully through
        /// Profilenames.name, and returns them sorted by ascending order.
        /// </summary>
        public static List<Profilenames> GetProfiles()
        {
            List<Profilenames> profiles=new List<Profilenames>();

            Microsoft.Win32.RegistryKey Key;

            Key = Settings.Key.CreateSubKey("profiles");

            int order;

            foreach (string profilename in Key.GetSubKeyNames())
            {
                order = 0;
                try
                {
                    // The order is a value on the profiles key named like the profile subkey; a
                    // missing or non-numeric value leaves order at 0.
                    order = int.Parse(Key.GetValue(profilename).ToString());
                }
                catch { }
                // Object initializers run in the order written, so the profile loads through name
                // before order is set.
                profiles.Add(new Profilenames { name = profilename, order = order });
            }

            // List.Sort is not stable, so profiles sharing an order, such as several with 0, come
            // back in no guaranteed relative order.
            profiles.Sort(new Comparison<Profilenames>(myProSort));

            return profiles;
        }

        /// <summary>
        /// The result is negative when X belongs before Y; for example, orders 2 and 5 give -3.
        /// </summary>
        static int myProSort(Profilenames X, Profilenames Y)
        {
            return X.order - Y.order; 
        }

        /// <summary>
        /// Writes this instance's settings under the profile's subkey, creating it if needed.
        /// Nothing is deleted, so values not written here stay in place.
        /// </summary>
        public void SaveSettings(string profilename)
        {
            Microsoft.Win32.RegistryKey Key;

            Key = Settings.Key.CreateSubKey("profiles");
            Microsoft.Win32.RegistryKey profileKey = Key.CreateSubKey(profilename);
            Microsoft.Win32.RegistryKey devices = profileKey.CreateSubKey("devices");

            // Device names are written trimmed. Entries already under devices but no longer in
            // Devices remain and are loaded again by LoadSettings.
            foreach (devs dev in Devices)
            {
                devices.SetValue(dev.Key.Trim(), dev.Value);
            }

            // SetValue stores booleans as their text "True" or "False" and ints as DWORD values;
            // LoadSettings reads both back through ToString and Parse.
            profileKey.SetValue("dhcp", DHCP);
            profileKey.SetValue("wdhcp", wDHCP);

            profileKey.SetValue("ApplyResolution", ApplyResolution);
            profileKey.SetValue("Xres", Xres);
            profileKey.SetValue("Yres", Yres);

            profileKey.SetValue("ApplyGFXTweaks", ApplyGFXTweaks);
            profileKey.SetValue("ScrollWheelLines", ScrollWheelLines);
            profileKey.SetValue("VSync", VSync);
            profileKey.SetValue("TnL", TnL);

            profileKey.SetValue("ApplyDiskPM", ApplyDiskPM);
            profileKey.SetValue("EnableDiskPM", EnableDiskPM);

            profileKey.SetValue("showprofile", ShowProfile);
            profileKey.SetValue("hotkey", HotKey);

            profileKey.SetValue("Interfacename", Interfacename);
            profileKey.SetValue("Ip", Ip);
            profileKey.SetValue("Gateway", Gateway);
            profileKey.SetValue("DNS", DNS);
            profileKey.SetValue("Proxy", Proxy);

            profileKey.SetValue("wIp", wIp);
            profileKey.SetValue("wGateway", wGateway);
            profileKey.SetValue("wDNS", wDNS);

            profileKey.SetValue("SSID", SSID);
            // RegistryKey.SetValue rejects null, so each ?? "" guard stores an empty string when
            // that string property is unset.
            profileKey.SetValue("PassKey", PassKey ?? "");
            profileKey.SetValue("AutoConnect", AutoConnect);
            profileKey.SetValue("Hotspot", Hotspot);

            profileKey.SetValue("PowerProfile", PowerProfile ?? "");
            profileKey.SetValue("batchfile", batchfile ?? "");
            profileKey.SetValue("fsb", FSB);
            // A uint is not an int, so SetValue stores it as text; LoadSettings parses that text
            // back as an int.
            profileKey.SetValue("MinimalVIDOverwrite", MinimalVIDOverwrite);
            profileKey.SetValue("wifitxpower", WiFiTxPower);
            profileKey.SetValue("lmhosts", lmhosts ?? "");
            profileKey.SetValue("arguments", arguments ?? "");

            profileKey.SetValue("ApplyPowerScheme", ApplyPowerScheme);
            profileKey.SetValue("ApplyOverclock", ApplyOverclock);
            profileKey.SetValue("ApplyWifiPower", ApplyWifiPower);
            profileKey.SetValue("ApplyGFXPower", ApplyGFXPower);
            profileKey.SetValue("ApplyExecute", ApplyExecute);
            profileKey.SetValue("ApplyInterface", ApplyInterface);
            profileKey.SetValue("ApplyWInterface", ApplyWInterface);
            profileKey.SetValue("ApplyProxy", ApplyProxy);
            profileKey.SetValue("ApplyLmHosts", ApplyLmHosts);
            profileKey.SetValue("ApplyTweaks", ApplyTweaks);

            profileKey.SetValue("PowerManagmentEnabled", PowerManagmentEnabled);
            profileKey.SetValue("PowerManagmentValue", PowerManagmentValue);
        }
    }
}
