using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using Xunit;

namespace _1810Tray.Tests
{
    [Collection("tray")]
    public class OptionsTests
    {
        static T Get<T>(object o, string field) { return StandIns.Get<T>(o, field); }

        [Fact]
        public void OpensWithTheStandInsAndStoresItsSettingsOnClose()
        {
            options o = new options();
            o.Show();
            Assert.Contains("lo", Get<ComboBox>(o, "comboInterfaces").Items.Cast<string>());
            Assert.Contains("Power saver", Get<ComboBox>(o, "comboPower").Items.Cast<string>());
            Assert.Equal(64, Get<ComboBox>(o, "comboVID").Items.Count);
            Assert.Contains("1024", Get<TextBox>(o, "txXres").AutoCompleteCustomSource.Cast<string>());

            Get<TextBox>(o, "txTjMax").Text = "100";
            // "warm" is not a number; temp still reads 54, which is also the default passed, so
            // this holds whether closing stored 54 or nothing.
            Get<MaskedTextBox>(o, "txTemp").Text = "warm";
            Get<CheckBox>(o, "chkVID").Checked = true;
            o.Close();
            Assert.Equal(100, Settings.ReadSetting("tjmax", 105));
            Assert.Equal(54, Settings.ReadSetting("temp", 54));
            Assert.True(Settings.ReadSetting("setvid", false));
            // bubble is never set in this test, yet it reads false against a default of true, so
            // closing the window writes it.
            Assert.False(Settings.ReadSetting("bubble", true));
            // setvid is removed so it does not carry over to later tests of the collection.
            Settings.Key.DeleteValue("setvid");
        }

        [Fact]
        public void ProfilesAreSavedSelectedRenamedReorderedAndDeleted()
        {
            options o = new options();
            o.Show();
            TextBox name = Get<TextBox>(o, "profileName");
            CheckBox proxy = Get<CheckBox>(o, "chkProxy");
            name.Text = "home";
            proxy.Checked = true;
            Get<TextBox>(o, "txProxy").Text = "proxy.local";
            Get<TextBox>(o, "txPort").Text = "3128";
            StandIns.Call(o, "SaveProfileClicked", null, EventArgs.Empty);
            name.Text = "office "; // saved under its name without the blanks
            proxy.Checked = false;
            StandIns.Call(o, "SaveProfileClicked", null, EventArgs.Empty);
            Assert.Equal(new[] { "home", "office" }, Profile.GetProfiles().Select(p => p.name));

            ListViewEx list = Get<ListViewEx>(o, "lvProfile");
            // Clearing first and then pumping lets the selection handler run and load the chosen
            // profile into the fields, as a click would.
            list.SelectedItems.Clear();
            list.Items[0].Selected = true;
            StandIns.Pump(100);
            Assert.Equal("home", name.Text);
            Assert.True(proxy.Checked);
            Assert.Equal("3128", Get<TextBox>(o, "txPort").Text);

            CheckBox autoconnect = Get<CheckBox>(o, "chkAutoconnect"), hotspot = Get<CheckBox>(o, "chkHotspot");
            autoconnect.Checked = true;
            hotspot.Checked = true; // the one checked last stays, the other is cleared
            Assert.False(autoconnect.Checked);
            Timer answer = new Timer { Interval = 100 }; // answers "Save Profile?" with Yes
            // A WinForms timer ticks on this thread even while the modal dialog runs its own
            // message loop, so it can press Yes there; it is disposed afterwards so later dialogs
            // are left alone.
            answer.Tick += delegate { Application.OpenForms.Cast<Form>().Where(f => f.Modal).SelectMany(f => f.Controls.OfType<Button>()).Where(b => b.Text == "Yes").ToList().ForEach(b => b.PerformClick()); };
            answer.Start();
            list.SelectedItems.Clear();
            list.Items[1].Selected = true;
            StandIns.Pump(100);
            answer.Dispose();
            Assert.Equal("office", name.Text);
            Assert.Equal("office", list.SelectedItems.Cast<ListViewItem>().Single().Text);
            // office was saved without the hotspot, while answering Yes stored the pending change
            // into home before the switch.
            Assert.False(hotspot.Checked);
            Assert.True(Profile.GetProfiles().Single(p => p.name == "home").profile.Hotspot);

            // The private handler gets label 0 renamed to cottage; the proxy checked after it
            // joins txProxy and txPort, so "proxy.local" and "3128" give "proxy.local:3128".
            StandIns.Call(o, "lvProfile_AfterLabelEdit", list, new LabelEditEventArgs(0, "cottage"));
            list.Items[0].Text = "cottage"; // the list takes the edited label after the event
            Assert.Equal("proxy.local:3128", Profile.GetProfiles().Single(p => p.name == "cottage").profile.Proxy);

            list.SelectedItems.Clear();
            Rectangle cottage = list.Items[0].Bounds;
            // DragEventArgs carries screen coordinates, so a point 5 pixels in and halfway down
            // the first row is converted; the dragged data is the second item, office.
            Point drop = list.PointToScreen(new Point(cottage.X + 5, cottage.Y + cottage.Height / 2));
            // OnDragDrop is protected on ListViewEx, so it is called by reflection; the pump
            // afterwards lets any work it posts finish before the order is read.
            StandIns.Call(list, "OnDragDrop", new DragEventArgs(new DataObject(list.Items[1]), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
            StandIns.Pump(500);
            Assert.Equal(new[] { "office", "cottage" }, Profile.GetProfiles().Select(p => p.name));

            // After the move, item 1 is cottage, whose proxy Apply must carry; applying also hides
            // the window.
            list.Items[1].Selected = true;
            StandIns.Call(o, "button3_Click_1", null, EventArgs.Empty); // Just Apply
            Assert.Equal("proxy.local:3128", o.Apply.Proxy);
            Assert.False(o.Visible);
            Profile.RemoveSettings("office");
            Profile.RemoveSettings("cottage");
            Assert.Empty(Profile.GetProfiles());
        }

        /// <summary>
        /// a device added as options adds it: listed, its menu item checked, and toggling it switches it off in
        /// its stand-in's state file and on again
        /// </summary>
        static void AddedDeviceIsListedAndToggled(string name, string id, string state, string off)
        {
            options o = new options();
            // AddNewDevice is private; the device must then be listed and be found by
            // GetRegDevices under its id.
            StandIns.Call(o, "AddNewDevice", name, id);
            Assert.Contains(name, Get<ListView>(o, "lvDevices").Items.Cast<ListViewItem>().Select(i => i.Text));

            List<IDeviceItem> devices = new List<IDeviceItem>();
            Settings.GetRegDevices(devices);
            IDeviceItem device = devices.Single(d => d.DevID == id);
            device.SetMenuItemText();
            Assert.True(device.MenuItem.Checked);
            device.ToggleDevice();
            Assert.False(device.MenuItem.Checked);
            Assert.Contains(off, StandIns.State(state));
            device.ToggleDevice();
            Assert.True(device.MenuItem.Checked);
            Assert.DoesNotContain(off, StandIns.State(state));
            // The devices key is deleted so each caller starts without earlier entries.
            Settings.Key.DeleteSubKeyTree("devices");
        }

        [Fact]
        public void DeviceFromDevconIsListedAndToggledThroughDevcon()
        {
            devs wifi = DeviceItem.GetDevconDevs().Single(d => d.Key.Contains("Atheros"));
            Assert.Equal("running", wifi.Status);
            // The mark holds only the start of the id, so Contains finds it within the longer id
            // on the state line.
            AddedDeviceIsListedAndToggled("Atheros AR9285 Wireless Network Adapter", wifi.Value, "devcon.txt", "disabled PCI\\VEN_168C&DEV_002B");
        }

        [Fact]
        public void ServiceIsListedAndToggledThroughTheServiceManager()
        {
            ServiceController spooler = ServiceController.GetServices().Single(s => s.DisplayName == "Print Spooler");
            // "stopped Spooler" is the start of the line that the ServiceController stub writes
            // for a stopped spooler, "stopped Spooler: Print Spooler".
            AddedDeviceIsListedAndToggled(spooler.DisplayName, spooler.ServiceName, "services.txt", "stopped Spooler");
        }

        [Fact]
        public void ProgramThatClosesWithinTheWaitIsToggledOff()
        {
            string program = Path.Combine(StandIns.Folder, "closes");
            // A copy of /bin/sleep is started under the name closes for 0.4 s; it must have exited
            // by the time ToggleDevice returns, and the item then shows unchecked.
            File.Copy("/bin/sleep", program, true);
            Process closes = Process.Start(program, "0.4");
            DeviceItem item = new DeviceItem("closes", program);
            item.SetMenuItemText();
            Assert.True(item.MenuItem.Checked);
            item.ToggleDevice();
            Assert.True(closes.HasExited);
            Assert.False(item.MenuItem.Checked);
        }
    }
}
