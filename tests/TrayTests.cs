using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FanspeedControlPlugin;
using Microsoft.Win32;
using OpenLibSys;
using ServiceLibrary;
using Xunit;

namespace _1810Tray.Tests
{
    [Collection("tray")]
    public class TrayTests
    {
        [DllImport("user32.dll")]
        static extern bool SystemParametersInfo(uint uiAction, uint uiParam, ref uint pvParam, uint fWinIni);

        /// <summary>
        /// Records every requested speed in order; with Refuse set, SetSpeed reports the speed as
        /// not taken.
        /// </summary>
        class FanRecorder : IFanSpeedController
        {
            public readonly List<FanSpdIdx> Speeds = new List<FanSpdIdx>();
            public bool Refuse;
            public bool SetSpeed(FanSpdIdx fanspeed) { Speeds.Add(fanspeed); return !Refuse; }
            public void InitPlugin(Ols openLibSys) { }
            public void ShowSettings() { }
            public bool HasSettings() { return false; }
        }

        static void SetTemperature(int celsius)
        {
            // Replaces all of ols.txt, so any other recorded state goes too. The 0x19C value is
            // (tjMax - celsius) shifted 16 bits left: a tjMax of 100 at 50 °C gives 50 = 0x32,
            // written 0x00320000.
            File.WriteAllText(Path.Combine(StandIns.Folder, "ols.txt"), string.Format("msr 0x19C 0x{0:X8} 0\nmsr 0x199 0x30 0\n", (IO.tjMax - celsius) << 16));
        }

        /// <summary>
        /// a script that writes its arguments to a file, for SetFSB and the executed program
        /// </summary>
        static string Recorder(string name)
        {
            string script = Path.Combine(StandIns.Folder, name);
            // The old record is removed first, so Recorded waits for this run's arguments instead
            // of returning stale ones.
            File.Delete(script + ".args");
            // The script writes its arguments to its own path plus ".args", the file Recorded
            // polls.
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"$0.args\"\n");
            // chmod is waited for, so the script is executable before anything starts it.
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            return script;
        }

        static string Recorded(string script)
        {
            // Polls up to 50 times at 100 ms, five seconds in all; if the file is still missing,
            // ReadAllText throws. Trim drops the newline that echo adds.
            for (int i = 0; i < 50 && !File.Exists(script + ".args"); i++)
                System.Threading.Thread.Sleep(100);
            return File.ReadAllText(script + ".args").Trim();
        }

        /// <summary>
        /// saves a profile through the options window, as the user does
        /// </summary>
        static void SaveProfile(string name, Action<options> setup)
        {
            options o = new options();
            StandIns.Get<TextBox>(o, "profileName").Text = name;
            setup(o);
            StandIns.Call(o, "SaveProfileClicked", null, EventArgs.Empty);
            // The window is never shown, only disposed once the profile is saved.
            o.Dispose();
        }

        [Fact]
        public void MenuShowsProfilesAndDevicesAndAppliesTheClickedProfile()
        {
            SaveProfile("shown", o => { });
            // "hidden" has its show-in-menu box cleared, so it must not appear in the menu.
            SaveProfile("hidden", o => StandIns.Get<CheckBox>(o, "showprofile").Checked = false);
            Settings.Key.CreateSubKey("devices").SetValue("webcam", "USB\\VID_064E&PID_A103");
            Tray tray = new Tray();
            // Cleared so that the check after the click cannot pass on a profile left by an
            // earlier test.
            Program.lastSelectedProfile = null;
            StandIns.Call(tray, "BuildMenu");
            ToolStripItemCollection items = StandIns.Get<ContextMenuStrip>(tray, "menu").Items;
            // The empty texts are separators; webcam comes from the devices key and must be
            // checked.
            Assert.Equal(new[] { "shown", "", "webcam", "", "Options", "Exit" }, items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.True(((ToolStripMenuItem)items[2]).Checked);
            items[0].PerformClick();
            Assert.Equal("shown", Program.lastSelectedProfile.ProfilName);
            StandIns.Call(tray, "BuildMenu");
            // After the click, the rebuilt menu marks the applied profile.
            Assert.True(((ToolStripMenuItem)StandIns.Get<ContextMenuStrip>(tray, "menu").Items[0]).Checked);
            Profile.RemoveSettings("shown");
            Profile.RemoveSettings("hidden");
            Settings.Key.DeleteSubKeyTree("devices");
            tray.Dispose();
        }

        [Fact]
        public void FanSpeedFollowsTheTemperatureSlowsDownAfterTheDropAndIsResetOnExit()
        {
            FanRecorder fan = new FanRecorder();
            Program.FanController = fan;
            Tray tray = new Tray();
            foreach (int t in new[] { 50, 53, 61, 59, 58, 75, 69, 68 })
            {
                SetTemperature(t);
                tray.FanControl();
            }
            // Eight ticks record six speeds, so at least two of the ticks request none.
            Assert.Equal(new[] { FanSpdIdx.Stop, FanSpdIdx.Veryslow, FanSpdIdx.Medium, FanSpdIdx.Slow, FanSpdIdx.Native, FanSpdIdx.High }, fan.Speeds.ToArray());
            fan.Refuse = true; // the controller did not take the speed: it is tried again on the next tick
            SetTemperature(75);
            // A refused speed makes FanControl throw IOException.
            Assert.Throws<IOException>(() => tray.FanControl());
            fan.Refuse = false;
            tray.FanControl();
            // The two entries after the first six are the refused request and its retry at the
            // same temperature.
            Assert.Equal(new[] { FanSpdIdx.Native, FanSpdIdx.Native }, fan.Speeds.Skip(6).ToArray());
            StandIns.Call(tray, "ExitTray");
            Assert.Equal(FanSpdIdx.Native, fan.Speeds.Last());
            // FanController is static, so it is reset before other tests build a Tray.
            Program.FanController = null;
            tray.Dispose();
        }

        [Fact]
        public void UndervoltingSetsTheVidBackToTheCap()
        {
            // Both values are stored before the Tray is built, so the settings it reads include
            // them.
            Settings.SetValue("setvid", "True");
            Settings.SetValue("minimalvid", 20);
            Tray tray = new Tray();
            IO.MaximalVIDOverwrite = 0;
            SetTemperature(50);
            StandIns.Call(tray, "TimerTick");
            uint eax = 0, edx = 0;
            IO.ols.RdmsrPx(0x199, ref eax, ref edx, (UIntPtr)1);
            // The low byte of MSR 0x199 must equal the minimalvid of 20 stored above.
            Assert.Equal(20u, eax & 0xFF);
            Settings.Key.DeleteValue("setvid");
            // UseSetVid is static, so it is cleared along with the registry value.
            Program.UseSetVid = false;
            tray.Dispose();
        }

        [Fact]
        public void AutoconnectAppliesTheProfileWhoseNetworkIsInRangeAndNotConnected()
        {
            SaveProfile("cafe", o =>
            {
                StandIns.Get<TextBox>(o, "txSSID").Text = "Cafe";
                StandIns.Get<CheckBox>(o, "chkAutoconnect").Checked = true;
                StandIns.Get<CheckBox>(o, "chkWNetwork").Checked = true;
            });
            SaveProfile("street", o => StandIns.Get<TextBox>(o, "txSSID").Text = "Street");
            File.WriteAllText(Path.Combine(StandIns.Folder, "wlan.txt"), "Cafe\nStreet\n");
            Tray tray = new Tray();
            Program.lastSelectedProfile = null;
            StandIns.Call(tray, "TimerTick");
            // Only cafe has autoconnect, so cafe is applied and its network is marked connected
            // with a star.
            Assert.Equal("cafe", Program.lastSelectedProfile.ProfilName);
            Assert.Contains("*Cafe", StandIns.State("wlan.txt"));
            Program.lastSelectedProfile = null;
            StandIns.Call(tray, "TimerTick");
            // With Cafe now connected, the second tick applies nothing.
            Assert.Null(Program.lastSelectedProfile);
            Profile.RemoveSettings("cafe");
            Profile.RemoveSettings("street");
            File.Delete(Path.Combine(StandIns.Folder, "wlan.txt"));
            tray.Dispose();
        }

        [Fact]
        public void StartupHotkeyAndResumeApplyTheirProfileAndSetFsbRunsOnceWarm()
        {
            string setfsb = Recorder("setfsb.sh");
            SaveProfile("work", o =>
            {
                // Index 3, which the hotkey message below carries as its id.
                StandIns.Get<ComboBox>(o, "cmbHot").SelectedIndex = 3;
                StandIns.Get<TextBox>(o, "txFSBMHz").Text = "133";
            });
            Settings.SetValue("startupprofil", "work");
            Settings.SetValue("resumeprofil", "work");
            Settings.SetValue("ResumeTime", "100");
            Settings.SetValue("FsbResume", true);
            Settings.SetValue("ResumeTemp", "45");
            Settings.SetValue("useoverclocking", true);
            Settings.SetValue("setfsbpath", setfsb);
            Program.lastSelectedProfile = null;
            Tray tray = new Tray();
            // The startup profile is applied while the Tray is constructed.
            Assert.Equal("work", Program.lastSelectedProfile.ProfilName);

            Program.lastSelectedProfile = null;
            // Reading Handle creates the window; WndProc is protected, so it is called by
            // reflection with id 3.
            StandIns.Call(tray, "WndProc", Message.Create(tray.Handle, 0x0312, (IntPtr)3, IntPtr.Zero));
            Assert.Equal("work", Program.lastSelectedProfile.ProfilName);

            Program.lastSelectedProfile = null;
            StandIns.Call(tray, "PowerModeChanged", null, new PowerModeChangedEventArgs(PowerModes.Resume));
            // Pumping for 500 ms gives the resume handling time to apply the profile on this
            // thread.
            StandIns.Pump(500);
            Assert.Equal("work", Program.lastSelectedProfile.ProfilName);
            SetTemperature(40);
            StandIns.Call(tray, "TimerTick");
            // 40 °C is under ResumeTemp 45, so SetFSB is held back.
            Assert.False(File.Exists(setfsb + ".args"));
            SetTemperature(46);
            StandIns.Call(tray, "TimerTick");
            // At 46 °C SetFSB runs once, with the profile's 133.
            Assert.Equal("-w1 -s133 -cg[ICS9LPRS365BGLF]", Recorded(setfsb));
            File.Delete(setfsb + ".args");
            Settings.SetValue("useoverclocking", false);
            // ReadSettings picks up the cleared overclocking flag; the temperature is still 46, so
            // only that flag keeps SetFSB from running within the 500 ms wait.
            tray.ReadSettings();
            StandIns.Call(tray, "PowerModeChanged", null, new PowerModeChangedEventArgs(PowerModes.Resume));
            StandIns.Call(tray, "TimerTick");
            System.Threading.Thread.Sleep(500);
            Assert.False(File.Exists(setfsb + ".args"));

            foreach (string setting in new[] { "startupprofil", "resumeprofil", "FsbResume", "useoverclocking" })
                Settings.Key.DeleteValue(setting);
            Profile.RemoveSettings("work");
            tray.Dispose();
        }

        [Fact]
        public void ProfileWithEveryPartLeavesItsMarks()
        {
            string setfsb = Recorder("setfsb.sh"), program = Recorder("program.sh");
            Settings.SetValue("useoverclocking", true);
            Settings.SetValue("setfsbpath", setfsb);
            // The stored id matches the start of the card's DeviceInstanceID below.
            Settings.Key.CreateSubKey("devices").SetValue("Atheros AR9285 Wireless Network Adapter", "PCI\\VEN_168C&DEV_002B&SUBSYS_30A117AA&REV_01");
            string cardKey = @"SYSTEM\CurrentControlSet\Control\Class\{4D36E972-E325-11CE-BFC1-08002BE10318}\0007";
            RegistryKey card = Registry.LocalMachine.CreateSubKey(cardKey);
            card.SetValue("DeviceInstanceID", @"PCI\VEN_168C&DEV_002B&SUBSYS_30A117AA&REV_01\4&1F7DBC9F&0&00E2");
            // IbssTxPower starts at 100; after the profile it must read 50.
            card.SetValue("IbssTxPower", "100");
            card.SetValue("RecommendedAtimWindow", "3");
            File.WriteAllText(Path.Combine(StandIns.Folder, "wlan.txt"), "Home\nCafe\n");
            IO.logfile = "";

            Profile p = new Profile
            {
                ProfilName = "everything",
                ApplyInterface = true, Interfacename = "lo", Ip = "127.0.0.5", Gateway = "127.0.0.1", DNS = "127.0.0.53",
                ApplyWInterface = true, SSID = "Cafe", wDHCP = true,
                ApplyProxy = true, Proxy = "proxy.local:3128",
                ApplyLmHosts = true, lmhosts = "127.0.0.1 fileserver",
                ApplyPowerScheme = true, PowerProfile = "Power saver",
                ApplyOverclock = true, FSB = 166, MinimalVIDOverwrite = 20,
                ApplyWifiPower = true, WiFiTxPower = 2,
                ApplyGFXPower = true, PowerManagmentEnabled = true, PowerManagmentValue = 3,
                ApplyGFXTweaks = true, VSync = 1, TnL = 1,
                ApplyResolution = true, Xres = "800", Yres = "600",
                ApplyDiskPM = true, EnableDiskPM = false,
                ApplyTweaks = true, ScrollWheelLines = 7,
                ApplyExecute = true, batchfile = program, arguments = "hello"
            };
            // The device's value False has the profile turn it off, which the devcon state must
            // then show.
            p.Devices.Add(new devs { Key = "Atheros AR9285 Wireless Network Adapter", Value = "False" });
            Tray tray = new Tray();
            tray.ApplyProfile(p);
            card = Registry.LocalMachine.CreateSubKey(cardKey); // Mono's registry drops every open key of a path that one of them closes

            Assert.Same(p, Program.lastSelectedProfile);
            Assert.Contains("interface ip set address name=\"lo\" source=static addr=127.0.0.5", IO.logfile);
            Assert.Contains("interface ip set dns name=\"lo\" source=static addr=127.0.0.53", IO.logfile);
            Assert.Contains("disabled PCI\\VEN_168C&DEV_002B", StandIns.State("devcon.txt"));
            Assert.Contains("*Cafe", StandIns.State("wlan.txt"));
            Assert.Equal("proxy.local:3128", StandIns.State("proxy.txt").Trim());
            // lmhosts is expected under the system directory's drivers/etc folder.
            Assert.Equal(p.lmhosts, File.ReadAllText(Path.Combine(Environment.SystemDirectory, "drivers", "etc", "lmhosts")));
            Assert.Equal("a1841308-3541-4fab-bc81-f71556f20b4a", StandIns.State("powercfg.txt").Trim());
            Assert.Equal("-w1 -s166 -cg[ICS9LPRS365BGLF]", Recorded(setfsb));
            Assert.Equal(20u, IO.maxvid);
            Assert.Equal("50", card.GetValue("IbssTxPower"));
            // A new PowerInfo reads the stub's static tables; bPowerSourceAC is false by default,
            // so these are the battery-side values the profile stored.
            PowerInfo gfx = new PowerInfo();
            gfx.GetPowerFeature();
            Assert.Equal(4u, gfx.u32DPSTVal);
            Assert.True(gfx.DPST.Enabled);
            ThreeD threeD = new ThreeD();
            threeD.Get3DInfo();
            Assert.Equal(1u, threeD.I32VSyncVal);
            Assert.Equal(800, HostTests.Current().dmPelsWidth);
            Assert.Equal("255", StandIns.State("hdparm.txt").Trim());
            uint lines = 0;
            SystemParametersInfo(0x68, 0, ref lines, 0);
            Assert.Equal(7u, lines);
            Assert.Equal("hello", Recorded(program));

            // devcon.txt is deleted before a WiFi-only apply; State must find it again afterwards,
            // without the disabled mark.
            File.Delete(Path.Combine(StandIns.Folder, "devcon.txt"));
            card.DeleteValue("RecommendedAtimWindow");
            tray.ApplyProfile(new Profile { ProfilName = "wifi", ApplyWifiPower = true, WiFiTxPower = 0 });
            Assert.DoesNotContain("disabled PCI\\VEN_168C&DEV_002B", StandIns.State("devcon.txt"));
            // The WiFi power part must still write its log line.
            Assert.Contains("WiFi power: ", IO.logfile);

            Settings.Key.DeleteSubKeyTree("devices");
            Settings.Key.DeleteValue("useoverclocking");
            File.Delete(Path.Combine(StandIns.Folder, "wlan.txt"));
            File.Delete(Path.Combine(StandIns.Folder, "devcon.txt"));
            tray.Dispose();
        }
    }
}
