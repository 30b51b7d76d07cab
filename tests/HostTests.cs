/*
 * Checks the host-facing wrappers on this machine: NetSh's interface list and proxy, hdparm's disk
 * power state, Display's resolution and orientation changes, and TouchpadRotator following the
 * orientation. Current reads the display mode straight through EnumDisplaySettings, so the
 * assertions do not rest on Display's own reading.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using SYNCTRLLib;
using Xunit;

namespace _1810Tray.Tests
{
    [Collection("tray")]
    public class HostTests
    {
        [DllImport("user32.dll")]
        static extern bool EnumDisplaySettings(string devName, int modeNum, ref Display.DEVMODE devmode);

        internal static Display.DEVMODE Current()
        {
            Display.DEVMODE mode = new Display.DEVMODE();
            EnumDisplaySettings(null, Display.ENUM_CURRENT_SETTINGS, ref mode);
            return mode;
        }

        [Fact]
        public void InterfacesAreThisMachines()
        {
            Assert.Equal(NetworkInterface.GetAllNetworkInterfaces().Select(n => n.Name).OrderBy(n => n), NetSh.Interfaces.OrderBy(n => n));
            // Twenty reads against a slack of ten descriptors: a read that kept even one
            // descriptor open would push the count past the limit.
            int open = Directory.GetFiles("/proc/self/fd").Length;
            for (int i = 0; i < 20; i++)
                Assert.NotEmpty(NetSh.Interfaces);
            Assert.True(Directory.GetFiles("/proc/self/fd").Length < open + 10); // each netsh run gives its pipe back
        }

        [Fact]
        public void ProxySetIsWhatWinHttpReportsUntilReset()
        {
            // GetProxy is private and static, so it is fetched by reflection and invoked with no
            // target and no arguments.
            MethodInfo getProxy = typeof(NetSh).GetMethod("GetProxy", BindingFlags.NonPublic | BindingFlags.Static);
            NetSh.SetProxy("proxy.local:3128");
            Assert.Equal("proxy.local:3128", getProxy.Invoke(null, null));
            NetSh.ResetProxy();
            // After the reset only the absence of the set proxy is checked, not any particular
            // value.
            Assert.NotEqual("proxy.local:3128", getProxy.Invoke(null, null));
        }

        [Fact]
        public void DiskPowerManagementIsSwitchedOffAndOn()
        {
            hdparm.SetDiskPMState(false);
            Assert.False(hdparm.isDiskPMEnabled());
            hdparm.SetDiskPMState(true);
            Assert.True(hdparm.isDiskPMEnabled());
        }

        [Fact]
        public void ScreenResolutionChangesOnlyToAListedMode()
        {
            Assert.Contains("800x600", Display.GetAllScreenRes());
            Display.ChangeScreenRes(800, 600);
            Assert.Equal(800, Current().dmPelsWidth);
            Display.ChangeScreenRes(640, 480);
            // The height must stay 600 after the 640x480 request, so that mode is expected not to
            // be applied.
            Assert.Equal(600, Current().dmPelsHeight);
            Display.ChangeScreenRes(1024, 600);
        }

        [Fact]
        public void TouchpadFollowsTheDisplaysOrientation()
        {
            TouchpadRotator rotator = new TouchpadRotator();
            Display.SetOrientation(Display.Orientation.DMDO_90);
            // The handler is private, so it is invoked as the display-change event would call it;
            // a new SynDeviceCtrlClass sees the rotator's value because the stub keeps its
            // property table static.
            StandIns.Call(rotator, "SystemEvents_DisplaySettingsChanged", null, EventArgs.Empty);
            Assert.Equal(270, new SynDeviceCtrlClass().GetLongProperty(SynDeviceProperty.SP_EdgeMotionEnable));
            Display.SetOrientation(Display.Orientation.DMDO_DEFAULT);
            StandIns.Call(rotator, "SystemEvents_DisplaySettingsChanged", null, EventArgs.Empty);
            Assert.Equal(0, new SynDeviceCtrlClass().GetLongProperty(SynDeviceProperty.SP_EdgeMotionEnable));
            int width = Current().dmPelsWidth;
            // A half turn keeps width and height where a quarter turn swaps them, so the width
            // must not change.
            Display.SetOrientation(Display.Orientation.DMDO_180);
            Assert.Equal(width, Current().dmPelsWidth);
            Display.SetOrientation(Display.Orientation.DMDO_DEFAULT);
            rotator.Dispose();
        }
    }
}
