/*
 * Runs the tray application from a never-shown form whose window handle receives the
 * Ctrl+Shift+digit hotkeys. The constructor reads the settings, hooks power events and a
 * two-second timer, and applies the startup profile; the menu is rebuilt from the stored profiles
 * and the registry devices each time it opens. Menu clicks, hotkeys, power changes, resume,
 * Options and autoconnect all end in ApplyProfile, which runs each enabled section of a profile
 * through Part; Part logs a failing section and carries on. Each tick adjusts the fan with
 * hysteresis, checks the VID, looks for an autoconnect network and, after a resume, re-sends the
 * FSB once the CPU is warm enough.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FanspeedControlPlugin;
using Microsoft.Win32;

namespace _1810Tray
{
    /// <summary>
    /// the window of the tray, never shown (its handle takes the hotkeys): icon and menu, applying profiles, and what runs by itself
    /// </summary>
    class Tray : Form
    {
        /// <summary>
        /// A hotkey message carries the id given to RegisterHotKey in WParam; the ids used here are
        /// the profile hotkey numbers 1 to 9.
        /// </summary>
        const int WM_HOTKEY = 0x0312;
        const uint MOD_CONTROL = 0x2, MOD_SHIFT = 0x4;
        /// <summary>
        /// SPI_SETWHEELSCROLLLINES takes the line count in uiParam; the two flags store the value
        /// in the user profile and broadcast the change.
        /// </summary>
        const uint SPI_SETWHEELSCROLLLINES = 0x69, SPIF_UPDATEINIFILE = 1, SPIF_SENDCHANGE = 2;

        [DllImport("user32.dll")]
        static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll")]
        static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        [DllImport("user32.dll")]
        static extern bool SystemParametersInfo(uint uiAction, uint uiParam, IntPtr pvParam, uint fWinIni);

        readonly NotifyIcon notifyIcon = new NotifyIcon();
        readonly ContextMenuStrip menu = new ContextMenuStrip();
        readonly List<IDeviceItem> devices = new List<IDeviceItem>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so each tick runs between menu and hotkey
        /// handlers rather than alongside them.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 2000 };

        /// <summary>
        /// The off* values are offsets added to the base temperature for each fan step. offdrop is
        /// how far below a step's start the temperature must fall before the fan steps down.
        /// tonative is an absolute temperature, not an offset. resumeTemp is the core temperature
        /// that releases the FSB re-set after resume.
        /// </summary>
        int temp, offdrop, offstop, offslow, offmedium, offhigh, tonative, resumeTemp;
        bool bubble, resetfan, useOverclocking, fsbResume, resumePending;
        string setFsbPath, clockgen;
        /// <summary>
        /// Null until the first speed is set and again after a failed set, which forces the next
        /// FanControl call to send a speed.
        /// </summary>
        FanSpdIdx? fanSpeed;
        TouchpadRotator touchpadRotator;

        public Tray()
        {
            // Gives the never-shown form its window handle up front, so hotkeys can be registered
            // to it and WM_HOTKEY reaches WndProc.
            CreateHandle();
            notifyIcon.Icon = (Icon)new ComponentResourceManager(typeof(options)).GetObject("$this.Icon");
            notifyIcon.Text = "1810tray";
            notifyIcon.ContextMenuStrip = menu;
            // The menu is empty until built, and an empty ContextMenuStrip starts Opening with
            // Cancel set, so Cancel is cleared to let the freshly built items show.
            menu.Opening += delegate(object sender, CancelEventArgs e)
            {
                BuildMenu();
                e.Cancel = false;
            };
            notifyIcon.Visible = true;
            ReadSettings();
            SystemEvents.PowerModeChanged += PowerModeChanged;
            timer.Tick += delegate { TimerTick(); };
            timer.Start();
            // An empty or unknown profile name applies nothing.
            ApplyProfile(Settings.ReadSetting("startupprofil", ""));
        }

        /// <summary>
        /// reads the settings that options stores
        /// </summary>
        public void ReadSettings()
        {
            IO.logtoFile = Settings.ReadSetting("chklog", false);
            Program.UseSetVid = Settings.ReadSetting("setvid", false);
            IO.MaximalVID = (uint)Settings.ReadSetting("minimalvid", 13);
            IO.tjMax = Settings.ReadSetting("tjmax", 105);
            temp = Settings.ReadSetting("temp", 54);
            offdrop = Settings.ReadSetting("offdrop", 2);
            offstop = Settings.ReadSetting("offstop", -1);
            offslow = Settings.ReadSetting("offslow", 4);
            offmedium = Settings.ReadSetting("offmedium", 6);
            offhigh = Settings.ReadSetting("offhigh", 8);
            tonative = Settings.ReadSetting("tonative", 70);
            bubble = Settings.ReadSetting("bubble", false);
            resetfan = Settings.ReadSetting("resetfan", true);
            useOverclocking = Settings.ReadSetting("useoverclocking", false);
            setFsbPath = Settings.ReadSetting("setfsbpath", "");
            clockgen = Settings.ReadSetting("clockgen", "ICS9LPRS365BGLF");
            fsbResume = Settings.ReadSetting("FsbResume", false);
            resumeTemp = Settings.ReadSetting("ResumeTemp", 42);

            // All nine ids are unregistered first, so rerunning this after Options drops hotkeys
            // that were removed or moved; unregistering an unused id simply fails.
            for (int id = 1; id <= 9; id++)
                UnregisterHotKey(Handle, id);
            if (Settings.ReadSetting("UseShortcuts", true))
            {
                // Only numbers 1 to 9 are registered, as Ctrl+Shift plus the top-row digit, so
                // hotkey 3 gives Keys.D3. WndProc applies the first profile found with a given
                // number.
                foreach (Profilenames pn in Profile.GetProfiles())
                    if (pn.profile.HotKey >= 1 && pn.profile.HotKey <= 9)
                        RegisterHotKey(Handle, pn.profile.HotKey, MOD_CONTROL | MOD_SHIFT, (uint)(Keys.D0 + pn.profile.HotKey));
            }

            // Rotation needs a 32-bit process (pointer size 4). Turning the option off, or running
            // as 64-bit, disposes and drops an existing rotator on the next ReadSettings.
            if (Settings.ReadSetting("UseRotation", false) && IntPtr.Size <= 4)
            {
                if (touchpadRotator == null)
                    touchpadRotator = new TouchpadRotator();
            }
            else if (touchpadRotator != null)
            {
                touchpadRotator.Dispose();
                touchpadRotator = null;
            }
        }

        void BuildMenu()
        {
            menu.Items.Clear();
            foreach (Profilenames pn in Profile.GetProfiles())
            {
                if (!pn.profile.ShowProfile)
                    continue;
                Profile profile = pn.profile;
                ToolStripMenuItem item = new ToolStripMenuItem(pn.name);
                // The check mark compares the last applied profile's ProfilName with this row's
                // list name.
                item.Checked = Program.lastSelectedProfile != null && Program.lastSelectedProfile.ProfilName == pn.name;
                item.Click += delegate { ApplyProfile(profile); };
                menu.Items.Add(item);
            }
            menu.Items.Add(new ToolStripSeparator());
            // These devices' menu items were already removed by Clear; they are disposed before
            // the list is refilled from the registry, so each opening builds fresh device objects
            // with fresh Click handlers.
            foreach (IDeviceItem dev in devices)
                dev.Dispose();
            Settings.GetRegDevices(devices);
            foreach (IDeviceItem dev in devices)
            {
                dev.SetMenuItemText();
                dev.MenuItem.Click += delegate { dev.ToggleDevice(); };
                menu.Items.Add(dev.MenuItem);
            }
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("Options", null, delegate { ShowOptions(); });
            menu.Items.Add("Exit", null, delegate { ExitTray(); });
        }

        void ShowOptions()
        {
            using (options o = new options())
            {
                o.ShowDialog();
                // The profile chosen in Options is applied before ReadSettings runs, so it still
                // sees the overclocking settings read before the dialog opened.
                if (o.Apply != null)
                    ApplyProfile(o.Apply);
            }
            ReadSettings();
        }

        void ExitTray()
        {
            // The fan goes back to native control on exit only when resetfan is set; a failure is
            // logged and the exit continues.
            if (resetfan && Program.FanController != null)
            {
                try
                {
                    Program.FanController.SetSpeed(FanSpdIdx.Native);
                }
                catch (Exception e)
                {
                    IO.AddLog("Reset fan: " + e.Message);
                }
            }
            timer.Stop();
            SystemEvents.PowerModeChanged -= PowerModeChanged;
            notifyIcon.Visible = false;
            Application.Exit();
        }

        /// <summary>
        /// applies the profile of that name, if there is one
        /// </summary>
        void ApplyProfile(string profilename)
        {
            // Looks the profile up by its list name; the first match wins.
            Profilenames pn = Profile.GetProfiles().Find(x => x.name == profilename);
            if (pn != null)
                ApplyProfile(pn.profile);
        }

        /// <summary>
        /// Does nothing when apply is false. Otherwise it logs any exception with the section name
        /// and swallows it, so one failing section stops neither the later sections nor the timer
        /// tick that called it.
        /// </summary>
        static void Part(string name, bool apply, Action action)
        {
            if (!apply)
                return;
            try
            {
                action();
            }
            catch (Exception e)
            {
                IO.AddLog(name + ": " + e.Message);
            }
        }

        public void ApplyProfile(Profile p)
        {
            // Devices are read fresh from the registry instead of taken from the menu's list, so a
            // profile works even before the menu has ever opened.
            List<IDeviceItem> all = new List<IDeviceItem>();
            Settings.GetRegDevices(all);
            foreach (devs d in p.Devices)
            {
                // Matched by trimmed key against DevName, exactly. A value other than "True" or
                // "False", or an unknown device name, leaves that device alone.
                IDeviceItem dev = all.Find(x => x.DevName == d.Key.Trim());
                Part("Device " + d.Key, dev != null && (d.Value == "True" || d.Value == "False"), () =>
                {
                    if (d.Value == "True")
                        dev.Enable();
                    else
                        dev.Disable();
                });
            }
            // With DHCP, empty strings are passed in place of the IP address and the DNS server.
            Part("Network", p.ApplyInterface, () =>
            {
                NetSh.SetIP(p.Interfacename, p.DHCP ? "" : p.Ip, p.Gateway);
                NetSh.SetDNS(p.Interfacename, p.DHCP ? "" : p.DNS);
            });
            Part("WLAN", p.ApplyWInterface, () =>
            {
                if (p.Hotspot)
                    NetSh.StartVirtualHotspot(p.SSID, p.PassKey);
                else
                {
                    NetSh.StopVirtualHotspot();
                    if (!string.IsNullOrEmpty(p.SSID))
                        NetSh.ConnectNetwork(p.SSID);
                }
                // The wireless interface is looked up after the hotspot has been started or
                // stopped, using the hotspot flag.
                string wInterface = NetSh.wInterface(p.Hotspot);
                NetSh.SetIP(wInterface, p.wDHCP ? "" : p.wIp, p.wGateway);
                NetSh.SetDNS(wInterface, p.wDHCP ? "" : p.wDNS);
            });
            Part("Proxy", p.ApplyProxy, () =>
            {
                // An empty proxy or a lone ":" (host and port both empty) resets the proxy instead
                // of setting it.
                if (string.IsNullOrEmpty(p.Proxy) || p.Proxy == ":")
                    NetSh.ResetProxy();
                else
                    NetSh.SetProxy(p.Proxy);
            });
            Part("lmhosts", p.ApplyLmHosts, () => File.WriteAllText(Path.Combine(Environment.SystemDirectory, "drivers", "etc", "lmhosts"), p.lmhosts));
            Part("Power scheme", p.ApplyPowerScheme, () => power.SetPowerScheme(p.PowerProfile));
            // Reset before the overclock section so that a profile that does not overclock, or
            // overclocking switched off or without a setfsb path, clears the override left by an
            // earlier profile.
            IO.MaximalVIDOverwrite = 0;
            Part("Overclock", p.ApplyOverclock && useOverclocking && setFsbPath != "", () =>
            {
                IO.MaximalVIDOverwrite = p.MinimalVIDOverwrite;
                SetFSB(p.FSB);
            });
            // WiFiTxPower indexes 0 to 3 for 100, 75, 50 or 25; any other value throws and Part
            // logs it.
            Part("WiFi power", p.ApplyWifiPower, () => WiFiControl.SetWifiPower(all, new[] { "100", "75", "50", "25" }[p.WiFiTxPower]));
            Part("GFX power", p.ApplyGFXPower, () => GfxControl.SetGFXPowerManagment(p.PowerManagmentEnabled, (uint)p.PowerManagmentValue));
            Part("GFX tweaks", p.ApplyGFXTweaks, () => GfxControl.SetGFX3dSettings((uint)p.VSync, (uint)p.TnL));
            // Non-numeric resolution text makes int.Parse throw, and Part logs it.
            Part("Resolution", p.ApplyResolution, () => Display.ChangeScreenRes(int.Parse(p.Xres), int.Parse(p.Yres)));
            Part("Disk", p.ApplyDiskPM, () => hdparm.SetDiskPMState(p.EnableDiskPM));
            Part("Tweaks", p.ApplyTweaks, () => SystemParametersInfo(SPI_SETWHEELSCROLLLINES, (uint)p.ScrollWheelLines, IntPtr.Zero, SPIF_UPDATEINIFILE | SPIF_SENDCHANGE));
            Part("Execute", p.ApplyExecute, () => Process.Start(p.batchfile, p.arguments));
            // Recorded as the last profile even when some sections failed.
            Program.lastSelectedProfile = p;
            IO.AddLog("Profile " + p.ProfilName + " applied");
        }

        void SetFSB(int fsb)
        {
            // For an FSB of 200 with the default clock generator the arguments are "-w1 -s200
            // -cg[ICS9LPRS365BGLF]". The process is started without waiting for it.
            Process.Start(setFsbPath, "-w1 -s" + fsb + " -cg[" + clockgen + "]");
        }

        void PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            // StatusChange also fires on battery-level changes, not only on AC plug and unplug, so
            // the AC or battery profile is reapplied then too.
            if (e.Mode == PowerModes.StatusChange)
            {
                ApplyProfile(Settings.ReadSetting(SystemInformation.PowerStatus.PowerLineStatus == PowerLineStatus.Online ? "acprofil" : "battprofil", ""));
            }
            else if (e.Mode == PowerModes.Resume)
            {
                // A one-shot timer, 8000 ms by default; Math.Max keeps the interval at least 1,
                // since a timer interval must be positive. It disposes itself on its first tick,
                // and resumePending arms the FSB check in TimerTick.
                Timer resume = new Timer { Interval = Math.Max(1, Settings.ReadSetting("ResumeTime", 8000)) };
                resume.Tick += delegate
                {
                    resume.Dispose();
                    ApplyProfile(Settings.ReadSetting("resumeprofil", ""));
                };
                resume.Start();
                resumePending = true;
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HOTKEY)
            {
                int hotkey = m.WParam.ToInt32();
                Profilenames pn = Profile.GetProfiles().Find(x => x.profile.HotKey == hotkey);
                if (pn != null)
                    ApplyProfile(pn.profile);
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// the fan speed for a CPU temperature
        /// </summary>
        FanSpdIdx SpeedFor(int t)
        {
            // With the defaults (base 54), Veryslow starts at 53, Slow at 58, Medium at 60, High
            // at 62 and Native at 70. Checks run from the top, so 59 gives Slow and 52 gives Stop.
            if (t >= tonative) return FanSpdIdx.Native;
            if (t >= temp + offhigh) return FanSpdIdx.High;
            if (t >= temp + offmedium) return FanSpdIdx.Medium;
            if (t >= temp + offslow) return FanSpdIdx.Slow;
            if (t >= temp + offstop) return FanSpdIdx.Veryslow;
            return FanSpdIdx.Stop;
        }

        /// <summary>
        /// the temperature from which a fan speed is asked for
        /// </summary>
        int StartOf(FanSpdIdx speed)
        {
            switch (speed)
            {
                case FanSpdIdx.Native: return tonative;
                case FanSpdIdx.High: return temp + offhigh;
                case FanSpdIdx.Medium: return temp + offmedium;
                case FanSpdIdx.Slow: return temp + offslow;
                case FanSpdIdx.Veryslow: return temp + offstop;
                // Stop has no starting temperature. FanControl's comparisons rely on the enum
                // ordering the steps from Stop up to Native, the order SpeedFor checks them in.
                default: return int.MinValue;
            }
        }

        public void FanControl()
        {
            int t = IO.GetCoreTemp();
            FanSpdIdx wanted = SpeedFor(t);
            // A higher step is taken at once, but a lower step only once the temperature is
            // offdrop below the current step's start. With the defaults, at Slow (start 58) the
            // fan drops at 56 or lower and stays Slow at 57.
            bool change = !fanSpeed.HasValue || wanted > fanSpeed || (wanted < fanSpeed && t <= StartOf(fanSpeed.Value) - offdrop);
            if (change)
                fanSpeed = wanted;
            notifyIcon.Text = "1810tray: " + t + "°C, fan " + fanSpeed;
            if (!change)
                return;
            if (bubble)
                notifyIcon.ShowBalloonTip(3000, "1810tray", "Fan: " + wanted, ToolTipIcon.Info);
            // Reached only through Part with FanController non-null. The balloon is shown before
            // the set, and the thrown exception is logged by Part.
            if (!Program.FanController.SetSpeed(wanted))
            {
                fanSpeed = null; // not set: tried again on the next tick
                throw new IOException("fan speed " + wanted + " not set");
            }
        }

        void TimerTick()
        {
            // Each section is guarded on its own, so a fan failure does not keep the VID check,
            // autoconnect or the resume FSB from running in the same tick.
            Part("Fan control", Program.FanController != null, FanControl);
            Part("Undervolting", Program.UseSetVid, IO.CheckVID);
            Part("Autoconnect", true, () =>
            {
                // Only autoconnect profiles with an SSID are offered, and whatever profile
                // FoundSSID returns is applied; this check runs on every tick.
                Profilenames pn = NetSh.FoundSSID(Profile.GetProfiles().FindAll(x => x.profile.AutoConnect && !string.IsNullOrEmpty(x.profile.SSID)));
                if (pn != null)
                    ApplyProfile(pn.profile);
            });
            Part("SetFSB after resume", resumePending && fsbResume && Program.lastSelectedProfile != null, () =>
            {
                // The flag clears as soon as the core reaches resumeTemp, even when overclocking
                // is off, so the FSB is re-sent at most once per resume.
                if (IO.GetCoreTemp() >= resumeTemp)
                {
                    resumePending = false;
                    if (useOverclocking && setFsbPath != "")
                        SetFSB(Program.lastSelectedProfile.FSB);
                }
            });
        }
    }
}
