using System;
using System.IO;
using FanspeedControlPlugin;
using OpenLibSys;
using Xunit;

namespace _1810Tray.Tests
{
    [Collection("tray")]
    public class FanTests
    {
        [Fact]
        public void SettingsDialogSavesTablesThatTheNextSpeedUsesAndRefusesABadOne()
        {
            FanSpeedController controller = new FanSpeedController();
            controller.InitPlugin(new Ols());
            // Before any table is saved, this slot holds the default 0xAD.
            Assert.Equal(0xAD, controller.FanSpdHex(0, FanSpdIdx.Veryslow));

            FanspeedControlPlugin.Settings dialog = new FanspeedControlPlugin.Settings(controller, Settings.Key);
            // 0xZZ is not hex, so Save must show an error and leave the stored fanspdac table
            // equal to the defaults.
            dialog.txAC.Text = "0x1F, 0xZZ, 0x9E, 0x8A, 0x13, 0x00, 0x00";
            dialog.Save(null, EventArgs.Empty);
            Assert.NotEqual("", dialog.lbError.Text);
            Assert.Equal(controller.defaultACs, Settings.Key.GetValue("fanspdac"));

            dialog.txAC.Text = "0x1F, 0xA7, 0x9E, 0x8A, 0x13, 0x00, 0x00";
            dialog.txDC.Text = "0x1F, 0x40, 0x66, 0x20, 0x07, 0x98, 0x00";
            dialog.txPort.Text = "0x56";
            dialog.Save(null, EventArgs.Empty);
            controller.InitPlugin(new Ols());
            // The expected 0x40 is the second byte of txDC, not of txAC, so after the reload this
            // slot reads the DC table.
            Assert.Equal(0x40, controller.FanSpdHex(0, FanSpdIdx.Veryslow));
            Assert.Equal(0x56, controller.fanSpeedPort);
            // The port override is removed because the fixture's registry serves the rest of the
            // collection.
            Settings.Key.DeleteValue("fanspeedport");
        }

        [Fact]
        public void SetFanSpeedWritesTheByteToTheEmbeddedControllersFanRegister()
        {
            FanSpeedController controller = new FanSpeedController();
            controller.InitPlugin(new Ols());
            Assert.True(controller.SetFanSpeed(0x42));
            IO.ols = new Ols();
            Assert.Equal(0x42, IO.ReadEC(0x55));
            Assert.Contains("ec 0x55 0x42", StandIns.State("ols.txt"));

            string ols = Path.Combine(StandIns.Folder, "ols.txt");
            File.AppendAllText(ols, "stall\n"); // the controller takes the command byte and stays busy
            Assert.False(controller.SetFanSpeed(0x20));
            Assert.False(IO.WriteEC(0x20, 0x55));
            Assert.Throws<TimeoutException>(() => IO.ReadEC(0x55));
            // Only the stall line is taken out; the record of 0x42 still being there shows that
            // the calls failed while stalled changed nothing.
            File.WriteAllText(ols, StandIns.State("ols.txt").Replace("stall\n", ""));
            Assert.Contains("ec 0x55 0x42", StandIns.State("ols.txt"));
        }
    }
}
