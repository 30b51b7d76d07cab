namespace _1810Tray
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.ServiceProcess;
    using System.Text;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public class options : Form
    {
        private bool _isChanged = false;
        public Profile Apply;
        private IContainer components;

        public bool isChanged
        {
            get { return _isChanged; }
            set
            {
                _isChanged = value;
                if (_isChanged)
                {
                    if (!tabPage2.Text.Contains("*"))
                    {
                        tabPage2.Text += "*";
                    }
                    btSave.Enabled = true;
                }
                else
                {
                    tabPage2.Text = tabPage2.Text.Replace("*", "");
                    btSave.Enabled = false;
                }
            }
        }

        private readonly List<IDeviceItem> _Devices = new List<IDeviceItem>();

        public options()
        {
            InitializeComponent();
            string prozname = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
            string prozname2 = System.IO.Path.GetFileNameWithoutExtension(prozname).Replace(".vshost", "");

            string verpic = Path.Combine(Application.StartupPath, prozname2 + ".jpg");
            lbVersion.Image = new Bitmap(verpic);
            lbVersion.Height = lbVersion.Image.Height;
            lbVersion.Text = prozname2 + "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision;
            btSetFSB.Tag = txPathSetFSB;
            btExecutable.Tag = txExecutable;
            comboWifiPower.SelectedIndex = 0;

            DiskPanel.Visible = hdparm.isDiskPMSupported();

            for (uint l = 0; l <= 63; l++)
            {
                string VID = IO.GetVIDString(l);
                if (l >= IO.lowestVIDfound && l <= IO.HighestVIDfound)
                {
                    VID += " *";
                }
                comboVID.Items.Add(VID);
                comboVIDOver.Items.Add(VID);
            }

            foreach (string s in NetSh.Interfaces)
            {
                comboInterfaces.Items.Add(s);
            }
            try
            {
                comboInterfaces.SelectedIndex = 0;
            }
            catch
            {
            }
            foreach (PowerScheme s in power.AllPowerSchemes)
            {
                comboPower.Items.Add(s.Name);
            }
            try
            {
                comboPower.SelectedIndex = 0;
            }
            catch
            {
            }
            isChanged = false;
            LoadProfiles();
            AddDevices();
            TemperaturBox.Visible = Program.FanController != null;
            if (Program.FanController != null)
            {
                button2.Enabled = Program.FanController.HasSettings();
            }
            chkUseOverclocking.Checked = Settings.ReadSetting("useoverclocking", false);
            if (IntPtr.Size <= 4)
            {
                chkTouchpadRotate.Checked = Settings.ReadSetting("UseRotation", false);
                chkMiddleButton.Checked = Settings.ReadSetting("DoMiddleMouse", false);
            }
            else
            {
                chkTouchpadRotate.Checked = false;
                chkMiddleButton.Checked =false;
            }
            chkShortcuts.Checked = Settings.ReadSetting("UseShortcuts", true);

            chkFsbResume.Checked = Settings.ReadSetting("FsbResume", false);
            chkFsbRestart.Checked = Settings.ReadSetting("FsbRestart", false);
            txResumeTemp.Text = Settings.ReadSetting("ResumeTemp", "42").ToString();
            txResumeTime.Text = Settings.ReadSetting("ResumeTime", "8000").ToString();

            OverclockingBox.Visible = chkUseOverclocking.Checked;
            textBox2.Text = Settings.ReadSetting("increment", 0).ToString();
            comboVID.Text = IO.GetVIDString((uint)Settings.ReadSetting("minimalvid", 13));
            txoffdrop.Text = Settings.ReadSetting("offdrop", 2).ToString();
            txoffstop.Text = Settings.ReadSetting("offstop", -1).ToString();
            txoffslow.Text = Settings.ReadSetting("offslow", 4).ToString();
            txoffmedium.Text = Settings.ReadSetting("offmedium", 6).ToString();
            txoffhigh.Text = Settings.ReadSetting("offhigh", 8).ToString();
            txTemp.Text = Settings.ReadSetting("temp", 54).ToString();
            txNative.Text = Settings.ReadSetting("tonative", 70).ToString();
            txTjMax.Text = Settings.ReadSetting("tjmax", 105).ToString();

            comboProfilesResume.Text = Settings.ReadSetting("resumeprofil", "");
            comboProfilesAC.Text = Settings.ReadSetting("acprofil", "");
            comboProfilesBatt.Text = Settings.ReadSetting("battprofil", "");
            comboProfilesStartup.Text = Settings.ReadSetting("startupprofil", "");

            txPathSetFSB.Text = Settings.ReadSetting("setfsbpath", "");
            if (string.IsNullOrEmpty(txPathSetFSB.Text))
            {
                OverclockPanel.Visible = false;
            }
            txClockGen.Text = Settings.ReadSetting("clockgen", "ICS9LPRS365BGLF");

            chkLogFile.Checked = Settings.ReadSetting("chklog", false);
            chkVID.Checked = Settings.ReadSetting("setvid", false);
            chkBubble.Checked = Settings.ReadSetting("bubble", false);
            chkResetFanOnExit.Checked = Settings.ReadSetting("resetfan", true);

            chkAutoStart.Checked = check1810traySchtask();

            txLog.Text = IO.logfile;
            LoadProfile("");
            foreach (ListViewItem item in lvProfile.Items)
            {
                if ((Program.lastSelectedProfile != null) && (item.Text == Program.lastSelectedProfile.ProfilName))
                {
                    item.Selected = true;
                    break;
                }
            }
            txXres.AutoCompleteCustomSource.Clear();
            txYres.AutoCompleteCustomSource.Clear();
            foreach (string res in Display.GetAllScreenRes())
            {
                txXres.AutoCompleteCustomSource.Add(res.Split('x')[0]);
                txYres.AutoCompleteCustomSource.Add(res.Split('x')[1]);
            }
        }

        private void AddDevices()
        {
            Settings.GetRegDevices(_Devices);
            lvDevices.Items.Clear();
            foreach (IDeviceItem dev in _Devices)
            {
                ListViewItem lvItem = lvDevices.Items.Add(dev.DevName.Trim(), dev.DevName.Trim(), 0);
                lvItem.SubItems.Add(dev.DevID);
            }
        }

        private void maskedTextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void txTjMax_TextChanged_1(object sender, EventArgs e)
        {
            
        }

        private void txNative_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void options_Shown(object sender, EventArgs e)
        {
            txTemp.SelectionStart = 0;
            txTemp.SelectionLength = 2;
        }

        private void maskedTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Close();
            }
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void SaveProfileClicked(object sender, EventArgs e)
        {
            if (profileName.Text.Trim() == "")
            {
                return;
            }
            isChanged = false;
            string profilname = profileName.Text.Trim();
            SaveProfile(profilname);

            LoadProfiles();
            isChanged = false;
        }

        private void SaveProfile(string Profilename)
        {
            Profile prf = new Profile
                              {
                                  ProfilName = Profilename
                              };
            GetProfile(prf);
            prf.SaveSettings(Profilename);
            RegistryKey settingskey = Settings.Key.CreateSubKey("profiles");
            int i = lvProfile.Items.Count;
            foreach (ListViewItem item in lvProfile.Items)
            {
                if (item.Text == prf.ProfilName)
                {
                    i = item.Index;
                    break;
                }
            }
            settingskey.SetValue(prf.ProfilName, i);
        }

        private void GetProfile(Profile prf)
        {
            prf.Devices.Clear();
            foreach (ListViewItem item in lvDevices.Items)
            {
                string value1 = "";
                if (item.BackColor == Color.LightCoral)
                {
                    value1 = "False";
                }
                if (item.BackColor == Color.LightGreen)
                {
                    value1 = "True";
                }
                prf.Devices.Add(new devs {Key = item.Text, Value = value1});
            }
            prf.ShowProfile = showprofile.Checked;
            prf.HotKey = cmbHot.SelectedIndex;
            prf.ApplyResolution = chkApplyResolution.Checked;
            prf.Xres = txXres.Text;
            prf.Yres = txYres.Text;
            prf.ApplyGFXTweaks = chkGFXTweaks.Checked;
            prf.VSync = comboVSync.SelectedIndex;
            prf.TnL = comboTnL.SelectedIndex;
            prf.ApplyDiskPM = chkApplyDiskPower.Checked;
            prf.EnableDiskPM = chkEnableDiskPM.Checked;
            prf.Interfacename = comboInterfaces.Text;
            prf.Ip = txIp.Text;
            prf.Gateway = txGateway.Text;
            prf.DNS = txDNS.Text;
            prf.wIp = txWIp.Text;
            prf.wGateway = txWGateway.Text;
            prf.wDNS = txWDNS.Text;
            prf.SSID = txSSID.Text;
            prf.PassKey = txPassKey.Text;
            prf.AutoConnect = chkAutoconnect.Checked;
            prf.Hotspot = chkHotspot.Checked;
            prf.Proxy = txProxy.Text + ":" + txPort.Text;
            prf.PowerProfile = comboPower.Text;
            prf.batchfile = txExecutable.Text;
            try
            {
                prf.FSB = int.Parse(txFSBMHz.Text);
            }
            catch
            {
                MessageBox.Show("FSB MHz \"" + txFSBMHz.Text + "\" is not a number.");
            }
            try
            {
                prf.MinimalVIDOverwrite = IO.GetVIDId(comboVIDOver.Text);
            }
            catch
            {
            }
            prf.WiFiTxPower = comboWifiPower.SelectedIndex;
            prf.lmhosts = txLmhosts.Text;
            prf.arguments = txArguments.Text;
            prf.ApplyPowerScheme = chkPowerscheme.Checked;
            prf.ApplyOverclock = chkOverclock.Checked;
            prf.ApplyWifiPower = chkApplyWifiPower.Checked;
            prf.ApplyGFXPower = chkGFXPanel.Checked;
            prf.ApplyExecute = chkExecute.Checked;
            prf.ApplyInterface = chkNetwork.Checked;
            prf.ApplyWInterface = chkWNetwork.Checked;
            prf.ApplyProxy = chkProxy.Checked;
            prf.ApplyLmHosts = chkHosts.Checked;
            prf.ApplyTweaks = chkTweaks.Checked;
            try
            {
                prf.ScrollWheelLines = int.Parse(txScrollWheelLines.Text);
            }
            catch
            {
            }
            prf.PowerManagmentEnabled = chkEnablePowerman.Checked;
            prf.PowerManagmentValue = barPowerValue.Value;
            prf.DHCP = chkDHCPAuto.Checked;
            prf.wDHCP = chkWDHCPAuto.Checked;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvProfile.SelectedItems.Count > 0)
            {
                string Profilname = lvProfile.SelectedItems[0].Text;
                if (isChanged)
                {
                    DialogResult antwort = MessageBox.Show("Save Profile?", "Question", MessageBoxButtons.YesNoCancel);
                    if (antwort == DialogResult.Cancel)
                    {
                        return;
                    }
                    if (antwort == DialogResult.Yes)
                    {
                        SaveProfileClicked(null, null);
                        foreach (ListViewItem item in lvProfile.Items)
                            item.Selected = item.Text == Profilname;
                    }
                }
                LoadProfile(Profilname);
            }
        }

        private void LoadProfile(string ProfileName)
        {
            Profile prf = new Profile();
            prf.LoadSettings(ProfileName);
            foreach (ListViewItem dev in lvDevices.Items)
            {
                try
                {
                    dev.BackColor = SystemColors.Window;
                }
                catch
                {
                }
            }
            foreach (devs d in prf.Devices)
            {
                if (d.Value == "True")
                {
                    try
                    {
                        lvDevices.Items[d.Key].BackColor = Color.LightGreen;
                    }
                    catch
                    {
                    }
                    continue;
                }
                if (d.Value == "False")
                {
                    try
                    {
                        lvDevices.Items[d.Key].BackColor = Color.LightCoral;
                    }
                    catch
                    {
                    }
                }
            }
            chkTweaks.Checked = prf.ApplyTweaks;
            txScrollWheelLines.Text = "" + prf.ScrollWheelLines;
            chkApplyResolution.Checked = prf.ApplyResolution;
            txXres.Text = prf.Xres;
            txYres.Text = prf.Yres;
            chkGFXTweaks.Checked = prf.ApplyGFXTweaks;
            comboVSync.SelectedIndex = prf.VSync;
            comboTnL.SelectedIndex = prf.TnL;
            chkApplyDiskPower.Checked = prf.ApplyDiskPM;
            chkEnableDiskPM.Checked = prf.EnableDiskPM;
            showprofile.Checked = prf.ShowProfile;
            cmbHot.SelectedIndex = prf.HotKey;
            comboInterfaces.Text = prf.Interfacename;
            txIp.Text = prf.Ip;
            txGateway.Text = prf.Gateway;
            txDNS.Text = prf.DNS;
            txWIp.Text = prf.wIp;
            txWGateway.Text = prf.wGateway;
            txWDNS.Text = prf.wDNS;
            txSSID.Text = prf.SSID;
            txPassKey.Text = prf.PassKey;
            chkAutoconnect.Checked = false;
            chkHotspot.Checked = false;
            chkAutoconnect.Checked = prf.AutoConnect;
            chkHotspot.Checked = prf.Hotspot;
            if (prf.Proxy != null)
            {
                if (prf.Proxy.Contains(":"))
                {
                    txProxy.Text = prf.Proxy.Split(':')[0];
                    txPort.Text = prf.Proxy.Split(':')[1];
                }
                else
                {
                    txProxy.Text = prf.Proxy;
                    txPort.Text = "";
                }
            }
            comboPower.Text = prf.PowerProfile;
            txExecutable.Text = prf.batchfile;
            txFSBMHz.Text = prf.FSB.ToString();
            comboVIDOver.Text = IO.GetVIDString(prf.MinimalVIDOverwrite);
            comboWifiPower.SelectedIndex = prf.WiFiTxPower;
            txLmhosts.Text = prf.lmhosts;
            txArguments.Text = prf.arguments;
            chkPowerscheme.Checked = prf.ApplyPowerScheme;
            chkOverclock.Checked = prf.ApplyOverclock;
            chkApplyWifiPower.Checked = prf.ApplyWifiPower;
            chkGFXPanel.Checked = prf.ApplyGFXPower;
            chkExecute.Checked = prf.ApplyExecute;
            chkNetwork.Checked = prf.ApplyInterface;
            chkWNetwork.Checked = prf.ApplyWInterface;
            chkProxy.Checked = prf.ApplyProxy;
            chkHosts.Checked = prf.ApplyLmHosts;
            chkEnablePowerman.Checked = prf.PowerManagmentEnabled;
            barPowerValue.Value = prf.PowerManagmentValue;
            chkDHCPAuto.Checked = prf.DHCP;
            chkWDHCPAuto.Checked = prf.wDHCP;
            profileName.Text = ProfileName;
            isChanged = false;
        }

        private void LoadProfiles()
        {
            lvProfile.Items.Clear();
            var profiles = Profile.GetProfiles();

            LoadComboProfiles(comboProfilesStartup, profiles);
            LoadComboProfiles(comboProfilesResume, profiles);
            LoadComboProfiles(comboProfilesBatt, profiles);
            LoadComboProfiles(comboProfilesAC, profiles);

            foreach (Profilenames a in profiles)
            {
                ListViewItem lvItem;
                try
                {
                    lvItem = lvProfile.Items.Insert(a.order, a.name);
                }
                catch
                {
                    lvItem = lvProfile.Items.Add(a.name);
                }
                if (a.name == profileName.Text)
                {
                    lvItem.Selected = true;
                }
            }
        }

        private static void LoadComboProfiles(ComboBox combo, IEnumerable<Profilenames> profiles)
        {
            string initialText = combo.Text;
            combo.Items.Clear();
            combo.Items.Add("");
            foreach (Profilenames a in profiles)
            {
                combo.Items.Add(a.name);
            }
            combo.Text = initialText;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Delete " + profileName.Text + "?", "Question", MessageBoxButtons.YesNo) ==
                DialogResult.No)
            {
                return;
            }
            Profile.RemoveSettings(profileName.Text);
            if (lvProfile.SelectedIndices.Count > 0)
            {
                lvProfile.Items.RemoveAt(lvProfile.SelectedIndices[0]);
            }
            SaveProfileIndex();
        }

        private void options_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.SetValue("resumeprofil", comboProfilesResume.Text);
            Settings.SetValue("acprofil", comboProfilesAC.Text);
            Settings.SetValue("startupprofil", comboProfilesStartup.Text);
            Settings.SetValue("battprofil", comboProfilesBatt.Text);
            Settings.SetValue("ResumeTemp", txResumeTemp.Text);
            Settings.SetValue("ResumeTime", txResumeTime.Text);
            Settings.SetValue("UseShortcuts", chkShortcuts.Checked);
            Settings.SetValue("UseRotation", chkTouchpadRotate.Checked);
            Settings.SetValue("DoMiddleMouse", chkMiddleButton.Checked);
            Settings.SetValue("FsbResume", chkFsbResume.Checked);
            Settings.SetValue("FsbRestart", chkFsbRestart.Checked);
            Settings.SetValue("increment", textBox2.Text);
            Settings.SetValue("clockgen", txClockGen.Text);
            Settings.SetValue("setfsbpath", txPathSetFSB.Text);
            Settings.SetValue("resetfan", chkResetFanOnExit.Checked);
            Settings.SetValue("bubble", chkBubble.Checked);
            Settings.SetValue("tonative", txNative.Text);
            Settings.SetValue("tjmax", txTjMax.Text);
            Settings.SetValue("temp", txTemp.Text);
            Settings.SetValue("useoverclocking", chkUseOverclocking.Checked);
            Settings.SetValue("offdrop", txoffdrop.Text);
            Settings.SetValue("offstop", txoffstop.Text);
            Settings.SetValue("offslow", txoffslow.Text);
            Settings.SetValue("offmedium", txoffmedium.Text);
            Settings.SetValue("offhigh", txoffhigh.Text);
            Settings.SetValue("setvid", chkVID.Checked.ToString());
            Settings.SetValue("chklog", chkLogFile.Checked.ToString());
            Settings.SetValue("minimalvid", IO.GetVIDId(comboVID.Text));
            if (isChanged)
            {
                DialogResult antwort = MessageBox.Show("Save Profile?", "Question", MessageBoxButtons.YesNoCancel);
                switch (antwort)
                {
                    case DialogResult.Yes:
                        SaveProfileClicked(null, null);
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            ListViewHitTestInfo info = lvDevices.HitTest(e.Location);
            if (info.Item != null)
            {
                if (info.Item.BackColor == Color.LightCoral)
                {
                    info.Item.BackColor = Color.LightGreen;
                }
                else
                {
                    info.Item.BackColor = info.Item.BackColor == Color.LightGreen
                                              ? SystemColors.Window
                                              : Color.LightCoral;
                }
            }
            lvDevices.SelectedItems.Clear();
            isChanged = true;
        }

        private void txExecutable_TextChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void btTjDefault_Click(object sender, EventArgs e)
        {
            txTjMax.Text = "105";
        }

        private void btSetDefaults_Click(object sender, EventArgs e)
        {
            txClockGen.Text = "ICS9LPRS365BGLF";
        }

        private void BrowseClicked(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog
                                      {
                                          Filter = "Executeables | *.exe; *.bat; *.vbs; *.cmd;"
                                      };
            file.ShowDialog();
            if (file.FileName != "")
            {
                ((TextBox)((Button) sender).Tag).Text = file.FileName;
            }
        }

        private void txPathSetFSB_TextChanged(object sender, EventArgs e)
        {
        }

        private void txClockGen_TextChanged(object sender, EventArgs e)
        {
        }

        private void comboPower_TextChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void profileName_TextChanged(object sender, EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void SaveProfileIndex()
        {
            RegistryKey settingskey = Settings.Key.CreateSubKey("profiles");
            foreach (ListViewItem item in lvProfile.Items)
            {
                settingskey.SetValue(item.Text, item.Index.ToString());
            }
            LoadProfiles();
        }

        private static bool check1810traySchtask()
        {
            ProcessStartInfo procschtask = new ProcessStartInfo
                                               {
                                                   FileName = "schtasks.exe",
                                                   RedirectStandardOutput = true,
                                                   UseShellExecute = false,
                                                   CreateNoWindow = true,
                                                   Arguments = @"/query /TN 1810tray"
                                               };

            Process proc = Process.Start(procschtask);
            string reply = proc.StandardOutput.ReadToEnd();
            return (reply.Contains("1810tray"));
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            ProcessStartInfo procschtask = new ProcessStartInfo
                                               {
                                                   FileName = "schtasks.exe", RedirectStandardOutput = true,
                                                   UseShellExecute = false, CreateNoWindow = true
                                               };
            if ((chkAutoStart.Checked) && (!check1810traySchtask()))
            {
                StreamReader reader =
                    new StreamReader(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                                  "1810tray.xml"));
                string xml = reader.ReadToEnd();
                reader.Close();

                xml = string.Format(xml, Assembly.GetExecutingAssembly().Location);
                string tmpxml = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                             "1810trayTask.xml");
                if (File.Exists(tmpxml))
                {
                    File.Delete(tmpxml);
                }
                StreamWriter writer = new StreamWriter(tmpxml);
                writer.Write(xml);
                writer.Close();

                procschtask.Arguments = string.Format("/Create /TN 1810tray    /IT /XML \"{0}\" /F", tmpxml);
                Process proc1 = Process.Start(procschtask);
                proc1.WaitForExit(5000);

                if (File.Exists(tmpxml))
                {
                    File.Delete(tmpxml);
                }
            }
            else if ((!chkAutoStart.Checked) && (check1810traySchtask()))
            {
                procschtask.Arguments = string.Format(@"/Delete /TN 1810tray /F");
                Process proc1 = Process.Start(procschtask);
                proc1.WaitForExit(5000);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (IO.logfile != txLog.Text)
            {
                txLog.Text = IO.logfile;
            }
        }

        private void chkLogFile_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkVID_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void comboVID_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txoffdrop_TextChanged(object sender, EventArgs e)
        {
        }

        private void txoffstop_TextChanged(object sender, EventArgs e)
        {
        }

        private void txoffslow_TextChanged(object sender, EventArgs e)
        {
        }

        private void txoffmedium_TextChanged(object sender, EventArgs e)
        {
        }

        private void txoffhigh_TextChanged(object sender, EventArgs e)
        {
        }

        private void txFSBMHz_TextChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void comboWifiPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void openclosepanel(Control panel, CheckBox chk)
        {
            panel.Height = chk.Checked ? int.Parse(panel.Tag.ToString()) : chk.Height + 2;
            isChanged = true;

        }

        private void chkOverclock_CheckedChanged(object sender, EventArgs e)
        {
            openclosepanel(OverclockPanel, chkOverclock);
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
        }

        private void checkBox2_CheckedChanged_1(object sender, EventArgs e)
        {
            openclosepanel(GFXPanel, chkGFXPanel);
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void checkBox3_CheckedChanged_1(object sender, EventArgs e)
        {
            openclosepanel(WifiPanel, chkApplyWifiPower);
        }

        private void chkHosts_CheckedChanged(object sender, EventArgs e)
        {
            openclosepanel(hostsPanel, chkHosts);
        }

        private void chkProxy_CheckedChanged(object sender, EventArgs e)
        {
            openclosepanel(proxyPanel, chkProxy);
        }

        private void chkNetwork_CheckedChanged(object sender, EventArgs e)
        {
            openclosepanel(NetworkPanel, chkNetwork);
        }

        private void chkExecute_CheckedChanged(object sender, EventArgs e)
        {
            openclosepanel(ExecutePanel, chkExecute);
        }

        private void chkPowerscheme_CheckedChanged(object sender, EventArgs e)
        {
            openclosepanel(powerschemepanel, chkPowerscheme);
        }

        private void chkDHCPAuto_CheckedChanged(object sender, EventArgs e)
        {
            isChanged = true;
            txIp.Enabled = !chkDHCPAuto.Checked;
            txGateway.Enabled = !chkDHCPAuto.Checked;
            txDNS.Enabled = !chkDHCPAuto.Checked;
        }

        private void chkEnablePowerman_CheckedChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void options_Load(object sender, EventArgs e)
        {
            
            try
            {
                Width = Settings.ReadSetting("optionswidth", Width);
                Height = Settings.ReadSetting("optionsheight", Height);
                Top = Settings.ReadSetting("optionstop", Top);
                Left = Settings.ReadSetting("optionsleft", Left);
            }
            catch
            {
            }
        }

        private void options_ResizeEnd(object sender, EventArgs e)
        {
            Settings.SetValue("optionstop", Top);
            Settings.SetValue("optionsleft", Left);
            Settings.SetValue("optionswidth", Width);
            Settings.SetValue("optionsheight", Height);

        }

        private void chkApplyDiskPower_CheckedChanged(object sender, EventArgs e)
        {
            openclosepanel(DiskPanel, chkApplyDiskPower);
        }

        private void chkEnableDiskPM_CheckedChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void showprofile_CheckedChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void txXres_TextChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void txYres_TextChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void chkApplyResolution_CheckedChanged(object sender, EventArgs e)
        {

            openclosepanel(displayPanel,chkApplyResolution);
        }

        private void chkGFXTweaks_CheckedChanged(object sender, EventArgs e)
        {
            openclosepanel(GFXTweaksPanel, chkGFXTweaks);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (isChanged)
            {
                DialogResult antwort = MessageBox.Show("Save Profile?", "Question", MessageBoxButtons.YesNoCancel);
                if (antwort == DialogResult.Cancel)
                {
                    return;
                }
                if (antwort == DialogResult.Yes)
                {
                    SaveProfileClicked(null, null);
                }
            }
            lvProfile.SelectedItems.Clear();
            LoadProfile("");
        }

        private void chkUseOverclocking_CheckedChanged(object sender, EventArgs e)
        {
            OverclockPanel.Visible = OverclockingBox.Visible = chkUseOverclocking.Checked;
            txResumeTemp.Enabled = chkFsbRestart.Enabled = chkFsbResume.Enabled = chkUseOverclocking.Checked;
        }

        private void addServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ServiceSelector ss = new ServiceSelector();
            List<ServiceController> services = ss.SelectService();
            if (services.Count==0)
            {
                return;
            }
            foreach (ServiceController s in services)
            {

                string devname = s.DisplayName.Trim();
                string devid = s.ServiceName;
                AddNewDevice(devname, devid);
            }

        }

        private void AddNewDevice(string devname, string devid)
        {
            RegistryKey settingskey = Settings.Key.CreateSubKey("devices");
            settingskey.SetValue(devname.Trim(), devid);
            AddDevices();
        }

        private void editDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvDevices.SelectedItems)
            {
                string devname=item.Text;
                string devid=item.SubItems[1].Text;
                RegistryKey settingskey = Settings.Key.CreateSubKey("devices");
                settingskey.SetValue(devname, devid);
                settingskey.DeleteValue(devname);
                DeviceEdit de = new DeviceEdit();
                de.Edit(ref devname, ref devid);
                settingskey.SetValue(devname, devid);
                AddDevices();
                break;
            }
        }

        private void addDevconDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UseWaitCursor = true;
            Refresh();
            Application.DoEvents();

            ServiceSelector ss = new ServiceSelector();
            List<devs> devices = ss.SelectDevconServices();
            UseWaitCursor = false;
            if (devices.Count == 0)
            {
                return;
            }
            foreach (devs d in devices)
            {
                string devname = d.Key.Trim();
                string devid = d.Value;
                AddNewDevice(devname, devid);
            }

        }

        private void removeDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvDevices.SelectedItems)
            {
                RegistryKey settingskey = Settings.Key.CreateSubKey("devices");
                try
                {
                    settingskey.DeleteValue(item.Text);
                    lvDevices.Items.Remove(item);
                }
                catch
                {
                }
            }
            AddDevices();
        }

        private void addExecutableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.ShowDialog();
            if (file.FileName != "" && File.Exists(file.FileName))
            {
                string devname = Path.GetFileNameWithoutExtension(file.FileName);
                string devid = file.FileName;
                AddNewDevice(devname, devid);
            }
        }

        private void comboVSync_SelectedIndexChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void comboTnL_SelectedIndexChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void lvProfile_DragDrop(object sender, DragEventArgs e)
        {
            var timer = new Timer();
            timer.Enabled = true;
            timer.Interval = 100;
            timer.Tick += SaveProfileClickedTimer;


        }

        void SaveProfileClickedTimer(object sender, EventArgs e)
        {
            ((Timer)sender).Dispose();
            SaveProfileIndex();
        }

        private void chkVID_MouseEnter(object sender, EventArgs e)
        {
        }

        private void comboVIDOver_SelectedIndexChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (Program.FanController != null)
            {
                Program.FanController.ShowSettings();
            }
        }

        private void chkTouchpadRotate_CheckedChanged(object sender, EventArgs e)
        {
            if (IntPtr.Size>4)
            {
                chkTouchpadRotate.Checked = false;
                chkMiddleButton.Checked = false;
            }
        }

        private void chkMiddleButton_CheckedChanged(object sender, EventArgs e)
        {
            if (IntPtr.Size > 4)
            {
                chkTouchpadRotate.Checked = false;
                chkMiddleButton.Checked = false;
            }
        }

        private void chkShortcuts_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void chkFsbResume_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void chkFsbRestart_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void chkWDHCPAuto_CheckedChanged(object sender, EventArgs e)
        {
            isChanged = true;
            txWIp.Enabled = !chkWDHCPAuto.Checked;
            txWGateway.Enabled = !chkWDHCPAuto.Checked;
            txWDNS.Enabled = !chkWDHCPAuto.Checked;
        }

        private void chkWNetwork_CheckedChanged(object sender, EventArgs e)
        {
            openclosepanel(wlanPanel, chkWNetwork);
        }

        private void chkTweaks_CheckedChanged(object sender, EventArgs e)
        {
            openclosepanel(TweaksPanel, chkTweaks);
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            if (profileName.Text == "")
            {
                isChanged = false;
            }
            Apply = new Profile();
            GetProfile(Apply);
            Close();
        }

        private void cmbHot_SelectedIndexChanged(object sender, EventArgs e)
        {
            isChanged = true;
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
            
        }

        private void chkHotspot_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHotspot.Checked)
                chkAutoconnect.Checked = false;
            txPassKey.Enabled = chkHotspot.Checked;
            isChanged = true;
        }

        private void chkAutoconnect_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoconnect.Checked)
                chkHotspot.Checked = false;
            isChanged = true;
        }

        private void txPassKey_TextChanged(object sender, EventArgs e)
        {
            isChanged = true;
            if ((txPassKey.Text.Length != 8) && (txPassKey.Text.Length != 0))
            {
                txPassKey.BackColor = Color.Red;
            }
            else
            {
                txPassKey.BackColor = SystemColors.Window;
            }
        }

        private void lvProfile_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            string oldLabel = lvProfile.Items[e.Item].Text;
            if (e.Label != null)
            {
                Profile profile = new Profile();
                profile.LoadSettings(oldLabel);

                RegistryKey settingskey = Settings.Key.CreateSubKey("profiles");
                object index = settingskey.GetValue(oldLabel, null);
                if (index != null)
                {
                    settingskey.DeleteValue(oldLabel);
                    settingskey.SetValue(e.Label, index);
                }

                Profile.RemoveSettings(oldLabel);
                profile.SaveSettings(e.Label);
                if (profileName.Text == oldLabel)
                {
                    profileName.Text = e.Label;
                }
            }

        }

        #region Designer-Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("testitem");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(options));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cmbHot = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.lvDevices = new System.Windows.Forms.ListView();
            this.devices = new System.Windows.Forms.ColumnHeader();
            this.DeviceID = new System.Windows.Forms.ColumnHeader();
            this.DevicesConfig = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addDevconDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addExecutableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showprofile = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.powerschemepanel = new System.Windows.Forms.GroupBox();
            this.chkPowerscheme = new System.Windows.Forms.CheckBox();
            this.comboPower = new System.Windows.Forms.ComboBox();
            this.OverclockPanel = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.comboVIDOver = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txFSBMHz = new System.Windows.Forms.TextBox();
            this.chkOverclock = new System.Windows.Forms.CheckBox();
            this.WifiPanel = new System.Windows.Forms.GroupBox();
            this.chkApplyWifiPower = new System.Windows.Forms.CheckBox();
            this.comboWifiPower = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.GFXPanel = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.chkGFXPanel = new System.Windows.Forms.CheckBox();
            this.chkEnablePowerman = new System.Windows.Forms.CheckBox();
            this.barPowerValue = new System.Windows.Forms.TrackBar();
            this.GFXTweaksPanel = new System.Windows.Forms.GroupBox();
            this.comboTnL = new System.Windows.Forms.ComboBox();
            this.comboVSync = new System.Windows.Forms.ComboBox();
            this.TnL = new System.Windows.Forms.Label();
            this.VSync = new System.Windows.Forms.Label();
            this.chkGFXTweaks = new System.Windows.Forms.CheckBox();
            this.DiskPanel = new System.Windows.Forms.GroupBox();
            this.chkEnableDiskPM = new System.Windows.Forms.CheckBox();
            this.chkApplyDiskPower = new System.Windows.Forms.CheckBox();
            this.displayPanel = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chkApplyResolution = new System.Windows.Forms.CheckBox();
            this.txYres = new System.Windows.Forms.TextBox();
            this.txXres = new System.Windows.Forms.TextBox();
            this.ExecutePanel = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.chkExecute = new System.Windows.Forms.CheckBox();
            this.txArguments = new System.Windows.Forms.TextBox();
            this.txExecutable = new System.Windows.Forms.TextBox();
            this.btExecutable = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.NetworkPanel = new System.Windows.Forms.GroupBox();
            this.chkDHCPAuto = new System.Windows.Forms.CheckBox();
            this.chkNetwork = new System.Windows.Forms.CheckBox();
            this.comboInterfaces = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txDNS = new System.Windows.Forms.TextBox();
            this.txGateway = new System.Windows.Forms.TextBox();
            this.txIp = new System.Windows.Forms.TextBox();
            this.wlanPanel = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txPassKey = new System.Windows.Forms.TextBox();
            this.chkHotspot = new System.Windows.Forms.CheckBox();
            this.chkAutoconnect = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txSSID = new System.Windows.Forms.TextBox();
            this.chkWDHCPAuto = new System.Windows.Forms.CheckBox();
            this.chkWNetwork = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txWDNS = new System.Windows.Forms.TextBox();
            this.txWGateway = new System.Windows.Forms.TextBox();
            this.txWIp = new System.Windows.Forms.TextBox();
            this.hostsPanel = new System.Windows.Forms.GroupBox();
            this.chkHosts = new System.Windows.Forms.CheckBox();
            this.txLmhosts = new System.Windows.Forms.TextBox();
            this.proxyPanel = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.chkProxy = new System.Windows.Forms.CheckBox();
            this.txProxy = new System.Windows.Forms.TextBox();
            this.txPort = new System.Windows.Forms.TextBox();
            this.TweaksPanel = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txScrollWheelLines = new System.Windows.Forms.NumericUpDown();
            this.chkTweaks = new System.Windows.Forms.CheckBox();
            this.lbVersion = new System.Windows.Forms.Label();
            this.profileName = new System.Windows.Forms.TextBox();
            this.btDelete = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkFsbResume = new System.Windows.Forms.CheckBox();
            this.txResumeTemp = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.chkShortcuts = new System.Windows.Forms.CheckBox();
            this.chkMiddleButton = new System.Windows.Forms.CheckBox();
            this.chkFsbRestart = new System.Windows.Forms.CheckBox();
            this.chkTouchpadRotate = new System.Windows.Forms.CheckBox();
            this.chkUseOverclocking = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.txTjMax = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btTjDefault = new System.Windows.Forms.Button();
            this.chkLogFile = new System.Windows.Forms.CheckBox();
            this.comboVID = new System.Windows.Forms.ComboBox();
            this.chkVID = new System.Windows.Forms.CheckBox();
            this.chkAutoStart = new System.Windows.Forms.CheckBox();
            this.OverclockingBox = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txClockGen = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btSetDefaults = new System.Windows.Forms.Button();
            this.btSetFSB = new System.Windows.Forms.Button();
            this.txPathSetFSB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.txResumeTime = new System.Windows.Forms.TextBox();
            this.comboProfilesAC = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.comboProfilesBatt = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboProfilesResume = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboProfilesStartup = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.TemperaturBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txTemp = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label28 = new System.Windows.Forms.Label();
            this.txoffdrop = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.txoffstop = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.txoffveryslow = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.txoffslow = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.txoffmedium = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.txoffhigh = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.txNative = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkBubble = new System.Windows.Forms.CheckBox();
            this.chkResetFanOnExit = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txLog = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lvProfile = new _1810Tray.ListViewEx();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.DevicesConfig.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.powerschemepanel.SuspendLayout();
            this.OverclockPanel.SuspendLayout();
            this.WifiPanel.SuspendLayout();
            this.GFXPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barPowerValue)).BeginInit();
            this.GFXTweaksPanel.SuspendLayout();
            this.DiskPanel.SuspendLayout();
            this.displayPanel.SuspendLayout();
            this.ExecutePanel.SuspendLayout();
            this.NetworkPanel.SuspendLayout();
            this.wlanPanel.SuspendLayout();
            this.hostsPanel.SuspendLayout();
            this.proxyPanel.SuspendLayout();
            this.TweaksPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txScrollWheelLines)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.OverclockingBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.TemperaturBox.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(980, 627);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.cmbHot);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.lvDevices);
            this.tabPage2.Controls.Add(this.showprofile);
            this.tabPage2.Controls.Add(this.flowLayoutPanel1);
            this.tabPage2.Controls.Add(this.lvProfile);
            this.tabPage2.Controls.Add(this.profileName);
            this.tabPage2.Controls.Add(this.btDelete);
            this.tabPage2.Controls.Add(this.btSave);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(972, 598);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Profileconfiguration";
            // 
            // cmbHot
            // 
            this.cmbHot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHot.FormattingEnabled = true;
            this.cmbHot.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmbHot.Location = new System.Drawing.Point(269, 572);
            this.cmbHot.Name = "cmbHot";
            this.cmbHot.Size = new System.Drawing.Size(56, 24);
            this.cmbHot.TabIndex = 39;
            this.cmbHot.SelectedIndexChanged += new System.EventHandler(this.cmbHot_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(193, 577);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(73, 17);
            this.label41.TabIndex = 40;
            this.label41.Text = "Ctrl+Shift+";
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(3, 549);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(49, 17);
            this.label39.TabIndex = 38;
            this.label39.Text = "Name:";
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(450, 574);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 25);
            this.button3.TabIndex = 37;
            this.button3.Text = "Just Apply";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // lvDevices
            // 
            this.lvDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDevices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.devices,
            this.DeviceID});
            this.lvDevices.ContextMenuStrip = this.DevicesConfig;
            this.lvDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvDevices.FullRowSelect = true;
            this.lvDevices.GridLines = true;
            this.lvDevices.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            listViewItem1.StateImageIndex = 0;
            this.lvDevices.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lvDevices.LabelEdit = true;
            this.lvDevices.Location = new System.Drawing.Point(198, 6);
            this.lvDevices.Name = "lvDevices";
            this.lvDevices.Size = new System.Drawing.Size(362, 533);
            this.lvDevices.TabIndex = 25;
            this.toolTip1.SetToolTip(this.lvDevices, "Red = Disable Device\r\nGreen = Enable Device\r\nWhite = Dont touch Device\r\n\r\nRightclic" +
        "k for Contextmenu to Add Devices/Services");
            this.lvDevices.UseCompatibleStateImageBehavior = false;
            this.lvDevices.View = System.Windows.Forms.View.Details;
            this.lvDevices.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            // 
            // devices
            // 
            this.devices.Text = "Devices";
            this.devices.Width = 167;
            // 
            // DeviceID
            // 
            this.DeviceID.Text = "ID";
            this.DeviceID.Width = 298;
            // 
            // DevicesConfig
            // 
            this.DevicesConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addDevconDeviceToolStripMenuItem,
            this.addServiceToolStripMenuItem,
            this.addExecutableToolStripMenuItem,
            this.toolStripSeparator1,
            this.removeDeviceToolStripMenuItem,
            this.editDeviceToolStripMenuItem});
            this.DevicesConfig.Name = "DevicesConfig";
            this.DevicesConfig.Size = new System.Drawing.Size(153, 120);
            // 
            // addDevconDeviceToolStripMenuItem
            // 
            this.addDevconDeviceToolStripMenuItem.Name = "addDevconDeviceToolStripMenuItem";
            this.addDevconDeviceToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.addDevconDeviceToolStripMenuItem.Text = "AddDevice";
            this.addDevconDeviceToolStripMenuItem.Click += new System.EventHandler(this.addDevconDeviceToolStripMenuItem_Click);
            // 
            // addServiceToolStripMenuItem
            // 
            this.addServiceToolStripMenuItem.Name = "addServiceToolStripMenuItem";
            this.addServiceToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.addServiceToolStripMenuItem.Text = "AddService";
            this.addServiceToolStripMenuItem.Click += new System.EventHandler(this.addServiceToolStripMenuItem_Click);
            // 
            // addExecutableToolStripMenuItem
            // 
            this.addExecutableToolStripMenuItem.Name = "addExecutableToolStripMenuItem";
            this.addExecutableToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.addExecutableToolStripMenuItem.Text = "AddExecutable";
            this.addExecutableToolStripMenuItem.Click += new System.EventHandler(this.addExecutableToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // removeDeviceToolStripMenuItem
            // 
            this.removeDeviceToolStripMenuItem.Name = "removeDeviceToolStripMenuItem";
            this.removeDeviceToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.removeDeviceToolStripMenuItem.Text = "Remove";
            this.removeDeviceToolStripMenuItem.Click += new System.EventHandler(this.removeDeviceToolStripMenuItem_Click);
            // 
            // editDeviceToolStripMenuItem
            // 
            this.editDeviceToolStripMenuItem.Name = "editDeviceToolStripMenuItem";
            this.editDeviceToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editDeviceToolStripMenuItem.Text = "Edit";
            this.editDeviceToolStripMenuItem.Click += new System.EventHandler(this.editDeviceToolStripMenuItem_Click);
            // 
            // showprofile
            // 
            this.showprofile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showprofile.AutoSize = true;
            this.showprofile.Checked = true;
            this.showprofile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showprofile.Location = new System.Drawing.Point(8, 575);
            this.showprofile.Name = "showprofile";
            this.showprofile.Size = new System.Drawing.Size(165, 21);
            this.showprofile.TabIndex = 35;
            this.showprofile.Text = "Show (Contextmenue)";
            this.showprofile.UseVisualStyleBackColor = true;
            this.showprofile.CheckedChanged += new System.EventHandler(this.showprofile_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.flowLayoutPanel1.Controls.Add(this.powerschemepanel);
            this.flowLayoutPanel1.Controls.Add(this.OverclockPanel);
            this.flowLayoutPanel1.Controls.Add(this.WifiPanel);
            this.flowLayoutPanel1.Controls.Add(this.GFXPanel);
            this.flowLayoutPanel1.Controls.Add(this.GFXTweaksPanel);
            this.flowLayoutPanel1.Controls.Add(this.DiskPanel);
            this.flowLayoutPanel1.Controls.Add(this.displayPanel);
            this.flowLayoutPanel1.Controls.Add(this.ExecutePanel);
            this.flowLayoutPanel1.Controls.Add(this.NetworkPanel);
            this.flowLayoutPanel1.Controls.Add(this.wlanPanel);
            this.flowLayoutPanel1.Controls.Add(this.hostsPanel);
            this.flowLayoutPanel1.Controls.Add(this.proxyPanel);
            this.flowLayoutPanel1.Controls.Add(this.TweaksPanel);
            this.flowLayoutPanel1.Controls.Add(this.lbVersion);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(566, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(403, 591);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // powerschemepanel
            // 
            this.powerschemepanel.Controls.Add(this.chkPowerscheme);
            this.powerschemepanel.Controls.Add(this.comboPower);
            this.powerschemepanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.powerschemepanel.Location = new System.Drawing.Point(3, 3);
            this.powerschemepanel.Name = "powerschemepanel";
            this.powerschemepanel.Size = new System.Drawing.Size(370, 23);
            this.powerschemepanel.TabIndex = 26;
            this.powerschemepanel.TabStop = false;
            this.powerschemepanel.Tag = "64";
            this.powerschemepanel.Text = "PowerScheme";
            // 
            // chkPowerscheme
            // 
            this.chkPowerscheme.AutoSize = true;
            this.chkPowerscheme.BackColor = System.Drawing.SystemColors.Control;
            this.chkPowerscheme.Checked = true;
            this.chkPowerscheme.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPowerscheme.Location = new System.Drawing.Point(10, 0);
            this.chkPowerscheme.Name = "chkPowerscheme";
            this.chkPowerscheme.Size = new System.Drawing.Size(154, 21);
            this.chkPowerscheme.TabIndex = 37;
            this.chkPowerscheme.Text = "Apply Powerscheme";
            this.chkPowerscheme.UseVisualStyleBackColor = false;
            this.chkPowerscheme.CheckedChanged += new System.EventHandler(this.chkPowerscheme_CheckedChanged);
            // 
            // comboPower
            // 
            this.comboPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPower.FormattingEnabled = true;
            this.comboPower.Location = new System.Drawing.Point(76, 24);
            this.comboPower.Name = "comboPower";
            this.comboPower.Size = new System.Drawing.Size(227, 24);
            this.comboPower.TabIndex = 24;
            this.comboPower.TextChanged += new System.EventHandler(this.comboPower_TextChanged);
            // 
            // OverclockPanel
            // 
            this.OverclockPanel.Controls.Add(this.label40);
            this.OverclockPanel.Controls.Add(this.comboVIDOver);
            this.OverclockPanel.Controls.Add(this.label8);
            this.OverclockPanel.Controls.Add(this.label36);
            this.OverclockPanel.Controls.Add(this.txFSBMHz);
            this.OverclockPanel.Controls.Add(this.chkOverclock);
            this.OverclockPanel.Location = new System.Drawing.Point(3, 32);
            this.OverclockPanel.Name = "OverclockPanel";
            this.OverclockPanel.Size = new System.Drawing.Size(370, 23);
            this.OverclockPanel.TabIndex = 34;
            this.OverclockPanel.TabStop = false;
            this.OverclockPanel.Tag = "109";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(39, 70);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(183, 17);
            this.label40.TabIndex = 40;
            this.label40.Text = "keep VoltageID  @ or below";
            // 
            // comboVIDOver
            // 
            this.comboVIDOver.FormattingEnabled = true;
            this.comboVIDOver.Location = new System.Drawing.Point(243, 67);
            this.comboVIDOver.Name = "comboVIDOver";
            this.comboVIDOver.Size = new System.Drawing.Size(98, 24);
            this.comboVIDOver.TabIndex = 39;
            this.toolTip1.SetToolTip(this.comboVIDOver, "make sure that you select a VID supported by your CPU to avoid constant VID switc" +
        "hing");
            this.comboVIDOver.SelectedIndexChanged += new System.EventHandler(this.comboVIDOver_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(99, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 17);
            this.label8.TabIndex = 31;
            this.label8.Text = "Fontsidebus";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(233, 32);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 16);
            this.label36.TabIndex = 30;
            this.label36.Text = "MHz";
            // 
            // txFSBMHz
            // 
            this.txFSBMHz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txFSBMHz.Location = new System.Drawing.Point(190, 29);
            this.txFSBMHz.Name = "txFSBMHz";
            this.txFSBMHz.Size = new System.Drawing.Size(37, 22);
            this.txFSBMHz.TabIndex = 29;
            this.txFSBMHz.Text = "233";
            this.txFSBMHz.TextChanged += new System.EventHandler(this.txFSBMHz_TextChanged);
            // 
            // chkOverclock
            // 
            this.chkOverclock.AutoSize = true;
            this.chkOverclock.BackColor = System.Drawing.SystemColors.Control;
            this.chkOverclock.Checked = true;
            this.chkOverclock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOverclock.Location = new System.Drawing.Point(10, 0);
            this.chkOverclock.Name = "chkOverclock";
            this.chkOverclock.Size = new System.Drawing.Size(90, 21);
            this.chkOverclock.TabIndex = 26;
            this.chkOverclock.Text = "Overclock";
            this.chkOverclock.UseVisualStyleBackColor = false;
            this.chkOverclock.CheckedChanged += new System.EventHandler(this.chkOverclock_CheckedChanged);
            // 
            // WifiPanel
            // 
            this.WifiPanel.Controls.Add(this.chkApplyWifiPower);
            this.WifiPanel.Controls.Add(this.comboWifiPower);
            this.WifiPanel.Controls.Add(this.label35);
            this.WifiPanel.Location = new System.Drawing.Point(3, 61);
            this.WifiPanel.Name = "WifiPanel";
            this.WifiPanel.Size = new System.Drawing.Size(370, 23);
            this.WifiPanel.TabIndex = 32;
            this.WifiPanel.TabStop = false;
            this.WifiPanel.Tag = "64";
            // 
            // chkApplyWifiPower
            // 
            this.chkApplyWifiPower.AutoSize = true;
            this.chkApplyWifiPower.BackColor = System.Drawing.SystemColors.Control;
            this.chkApplyWifiPower.Checked = true;
            this.chkApplyWifiPower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkApplyWifiPower.Location = new System.Drawing.Point(10, 0);
            this.chkApplyWifiPower.Name = "chkApplyWifiPower";
            this.chkApplyWifiPower.Size = new System.Drawing.Size(214, 21);
            this.chkApplyWifiPower.TabIndex = 36;
            this.chkApplyWifiPower.Text = "Apply Wireless PowerSettings";
            this.chkApplyWifiPower.UseVisualStyleBackColor = false;
            this.chkApplyWifiPower.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged_1);
            // 
            // comboWifiPower
            // 
            this.comboWifiPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWifiPower.FormattingEnabled = true;
            this.comboWifiPower.Items.AddRange(new object[] {
            "No Powersaving",
            "Minimal Powersaving",
            "Medium Powersaving",
            "Maximum Powersaving"});
            this.comboWifiPower.Location = new System.Drawing.Point(176, 27);
            this.comboWifiPower.Name = "comboWifiPower";
            this.comboWifiPower.Size = new System.Drawing.Size(165, 24);
            this.comboWifiPower.TabIndex = 27;
            this.comboWifiPower.SelectedIndexChanged += new System.EventHandler(this.comboWifiPower_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 30);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(96, 17);
            this.label35.TabIndex = 28;
            this.label35.Text = "Wifi TX Power";
            // 
            // GFXPanel
            // 
            this.GFXPanel.Controls.Add(this.label25);
            this.GFXPanel.Controls.Add(this.label24);
            this.GFXPanel.Controls.Add(this.chkGFXPanel);
            this.GFXPanel.Controls.Add(this.chkEnablePowerman);
            this.GFXPanel.Controls.Add(this.barPowerValue);
            this.GFXPanel.Location = new System.Drawing.Point(3, 90);
            this.GFXPanel.Name = "GFXPanel";
            this.GFXPanel.Size = new System.Drawing.Size(370, 23);
            this.GFXPanel.TabIndex = 31;
            this.GFXPanel.TabStop = false;
            this.GFXPanel.Tag = "100";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(284, 60);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 17);
            this.label25.TabIndex = 37;
            this.label25.Text = "MaxBattery";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 60);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 17);
            this.label24.TabIndex = 36;
            this.label24.Text = "MaxQuality";
            // 
            // chkGFXPanel
            // 
            this.chkGFXPanel.AutoSize = true;
            this.chkGFXPanel.BackColor = System.Drawing.SystemColors.Control;
            this.chkGFXPanel.Checked = true;
            this.chkGFXPanel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGFXPanel.Location = new System.Drawing.Point(10, 0);
            this.chkGFXPanel.Name = "chkGFXPanel";
            this.chkGFXPanel.Size = new System.Drawing.Size(218, 21);
            this.chkGFXPanel.TabIndex = 35;
            this.chkGFXPanel.Text = "Apply Intel GFX PowerSettings";
            this.chkGFXPanel.UseVisualStyleBackColor = false;
            this.chkGFXPanel.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged_1);
            // 
            // chkEnablePowerman
            // 
            this.chkEnablePowerman.AutoSize = true;
            this.chkEnablePowerman.Location = new System.Drawing.Point(30, 27);
            this.chkEnablePowerman.Name = "chkEnablePowerman";
            this.chkEnablePowerman.Size = new System.Drawing.Size(188, 21);
            this.chkEnablePowerman.TabIndex = 32;
            this.chkEnablePowerman.Text = "Enable Powermanagment";
            this.chkEnablePowerman.UseVisualStyleBackColor = true;
            this.chkEnablePowerman.CheckedChanged += new System.EventHandler(this.chkEnablePowerman_CheckedChanged);
            // 
            // barPowerValue
            // 
            this.barPowerValue.Location = new System.Drawing.Point(96, 47);
            this.barPowerValue.Maximum = 5;
            this.barPowerValue.Name = "barPowerValue";
            this.barPowerValue.Size = new System.Drawing.Size(180, 45);
            this.barPowerValue.TabIndex = 31;
            this.barPowerValue.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.barPowerValue.Value = 1;
            this.barPowerValue.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // GFXTweaksPanel
            // 
            this.GFXTweaksPanel.Controls.Add(this.comboTnL);
            this.GFXTweaksPanel.Controls.Add(this.comboVSync);
            this.GFXTweaksPanel.Controls.Add(this.TnL);
            this.GFXTweaksPanel.Controls.Add(this.VSync);
            this.GFXTweaksPanel.Controls.Add(this.chkGFXTweaks);
            this.GFXTweaksPanel.Location = new System.Drawing.Point(3, 119);
            this.GFXTweaksPanel.Name = "GFXTweaksPanel";
            this.GFXTweaksPanel.Size = new System.Drawing.Size(370, 23);
            this.GFXTweaksPanel.TabIndex = 38;
            this.GFXTweaksPanel.TabStop = false;
            this.GFXTweaksPanel.Tag = "113";
            // 
            // comboTnL
            // 
            this.comboTnL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTnL.FormattingEnabled = true;
            this.comboTnL.Items.AddRange(new object[] {
            "Application decides",
            "Hardware",
            "Software"});
            this.comboTnL.Location = new System.Drawing.Point(102, 70);
            this.comboTnL.Name = "comboTnL";
            this.comboTnL.Size = new System.Drawing.Size(184, 24);
            this.comboTnL.TabIndex = 39;
            this.comboTnL.SelectedIndexChanged += new System.EventHandler(this.comboTnL_SelectedIndexChanged);
            // 
            // comboVSync
            // 
            this.comboVSync.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVSync.FormattingEnabled = true;
            this.comboVSync.Items.AddRange(new object[] {
            "Application decides",
            "Force VSync On",
            "Force VSync Off"});
            this.comboVSync.Location = new System.Drawing.Point(102, 31);
            this.comboVSync.Name = "comboVSync";
            this.comboVSync.Size = new System.Drawing.Size(184, 24);
            this.comboVSync.TabIndex = 38;
            this.comboVSync.SelectedIndexChanged += new System.EventHandler(this.comboVSync_SelectedIndexChanged);
            // 
            // TnL
            // 
            this.TnL.AutoSize = true;
            this.TnL.Location = new System.Drawing.Point(63, 73);
            this.TnL.Name = "TnL";
            this.TnL.Size = new System.Drawing.Size(33, 17);
            this.TnL.TabIndex = 37;
            this.TnL.Text = "TnL";
            // 
            // VSync
            // 
            this.VSync.AutoSize = true;
            this.VSync.Location = new System.Drawing.Point(48, 34);
            this.VSync.Name = "VSync";
            this.VSync.Size = new System.Drawing.Size(48, 17);
            this.VSync.TabIndex = 36;
            this.VSync.Text = "VSync";
            // 
            // chkGFXTweaks
            // 
            this.chkGFXTweaks.AutoSize = true;
            this.chkGFXTweaks.BackColor = System.Drawing.SystemColors.Control;
            this.chkGFXTweaks.Checked = true;
            this.chkGFXTweaks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGFXTweaks.Location = new System.Drawing.Point(10, 0);
            this.chkGFXTweaks.Name = "chkGFXTweaks";
            this.chkGFXTweaks.Size = new System.Drawing.Size(176, 21);
            this.chkGFXTweaks.TabIndex = 35;
            this.chkGFXTweaks.Text = "Apply Intel GFX Tweaks";
            this.chkGFXTweaks.UseVisualStyleBackColor = false;
            this.chkGFXTweaks.CheckedChanged += new System.EventHandler(this.chkGFXTweaks_CheckedChanged);
            // 
            // DiskPanel
            // 
            this.DiskPanel.Controls.Add(this.chkEnableDiskPM);
            this.DiskPanel.Controls.Add(this.chkApplyDiskPower);
            this.DiskPanel.Location = new System.Drawing.Point(3, 148);
            this.DiskPanel.Name = "DiskPanel";
            this.DiskPanel.Size = new System.Drawing.Size(370, 23);
            this.DiskPanel.TabIndex = 36;
            this.DiskPanel.TabStop = false;
            this.DiskPanel.Tag = "64";
            // 
            // chkEnableDiskPM
            // 
            this.chkEnableDiskPM.AutoSize = true;
            this.chkEnableDiskPM.BackColor = System.Drawing.SystemColors.Control;
            this.chkEnableDiskPM.Location = new System.Drawing.Point(48, 30);
            this.chkEnableDiskPM.Name = "chkEnableDiskPM";
            this.chkEnableDiskPM.Size = new System.Drawing.Size(186, 21);
            this.chkEnableDiskPM.TabIndex = 37;
            this.chkEnableDiskPM.Text = "Enable Disk Powersaving";
            this.chkEnableDiskPM.UseVisualStyleBackColor = false;
            this.chkEnableDiskPM.CheckedChanged += new System.EventHandler(this.chkEnableDiskPM_CheckedChanged);
            // 
            // chkApplyDiskPower
            // 
            this.chkApplyDiskPower.AutoSize = true;
            this.chkApplyDiskPower.BackColor = System.Drawing.SystemColors.Control;
            this.chkApplyDiskPower.Checked = true;
            this.chkApplyDiskPower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkApplyDiskPower.Location = new System.Drawing.Point(10, 0);
            this.chkApplyDiskPower.Name = "chkApplyDiskPower";
            this.chkApplyDiskPower.Size = new System.Drawing.Size(187, 21);
            this.chkApplyDiskPower.TabIndex = 36;
            this.chkApplyDiskPower.Text = "Apply Disk PowerSettings";
            this.chkApplyDiskPower.UseVisualStyleBackColor = false;
            this.chkApplyDiskPower.CheckedChanged += new System.EventHandler(this.chkApplyDiskPower_CheckedChanged);
            // 
            // displayPanel
            // 
            this.displayPanel.Controls.Add(this.label20);
            this.displayPanel.Controls.Add(this.chkApplyResolution);
            this.displayPanel.Controls.Add(this.txYres);
            this.displayPanel.Controls.Add(this.txXres);
            this.displayPanel.Location = new System.Drawing.Point(3, 177);
            this.displayPanel.Name = "displayPanel";
            this.displayPanel.Size = new System.Drawing.Size(370, 23);
            this.displayPanel.TabIndex = 37;
            this.displayPanel.TabStop = false;
            this.displayPanel.Tag = "76";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(187, 35);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 17);
            this.label20.TabIndex = 37;
            this.label20.Text = "X";
            // 
            // chkApplyResolution
            // 
            this.chkApplyResolution.AutoSize = true;
            this.chkApplyResolution.BackColor = System.Drawing.SystemColors.Control;
            this.chkApplyResolution.Checked = true;
            this.chkApplyResolution.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkApplyResolution.Location = new System.Drawing.Point(10, 0);
            this.chkApplyResolution.Name = "chkApplyResolution";
            this.chkApplyResolution.Size = new System.Drawing.Size(197, 21);
            this.chkApplyResolution.TabIndex = 36;
            this.chkApplyResolution.Text = "Change Display Resolution";
            this.chkApplyResolution.UseVisualStyleBackColor = false;
            this.chkApplyResolution.CheckedChanged += new System.EventHandler(this.chkApplyResolution_CheckedChanged);
            // 
            // txYres
            // 
            this.txYres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txYres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txYres.Location = new System.Drawing.Point(219, 32);
            this.txYres.Name = "txYres";
            this.txYres.Size = new System.Drawing.Size(62, 23);
            this.txYres.TabIndex = 25;
            this.txYres.TextChanged += new System.EventHandler(this.txYres_TextChanged);
            // 
            // txXres
            // 
            this.txXres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txXres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txXres.Location = new System.Drawing.Point(113, 32);
            this.txXres.Name = "txXres";
            this.txXres.Size = new System.Drawing.Size(61, 23);
            this.txXres.TabIndex = 22;
            this.txXres.TextChanged += new System.EventHandler(this.txXres_TextChanged);
            // 
            // ExecutePanel
            // 
            this.ExecutePanel.Controls.Add(this.label26);
            this.ExecutePanel.Controls.Add(this.chkExecute);
            this.ExecutePanel.Controls.Add(this.txArguments);
            this.ExecutePanel.Controls.Add(this.txExecutable);
            this.ExecutePanel.Controls.Add(this.btExecutable);
            this.ExecutePanel.Controls.Add(this.label13);
            this.ExecutePanel.Location = new System.Drawing.Point(3, 206);
            this.ExecutePanel.Name = "ExecutePanel";
            this.ExecutePanel.Size = new System.Drawing.Size(370, 23);
            this.ExecutePanel.TabIndex = 33;
            this.ExecutePanel.TabStop = false;
            this.ExecutePanel.Tag = "93";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(9, 58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 17);
            this.label26.TabIndex = 37;
            this.label26.Text = "Arguments";
            // 
            // chkExecute
            // 
            this.chkExecute.AutoSize = true;
            this.chkExecute.BackColor = System.Drawing.SystemColors.Control;
            this.chkExecute.Checked = true;
            this.chkExecute.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExecute.Location = new System.Drawing.Point(10, 0);
            this.chkExecute.Name = "chkExecute";
            this.chkExecute.Size = new System.Drawing.Size(146, 21);
            this.chkExecute.TabIndex = 36;
            this.chkExecute.Text = "Execute Programm";
            this.chkExecute.UseVisualStyleBackColor = false;
            this.chkExecute.CheckedChanged += new System.EventHandler(this.chkExecute_CheckedChanged);
            // 
            // txArguments
            // 
            this.txArguments.Location = new System.Drawing.Point(85, 55);
            this.txArguments.Name = "txArguments";
            this.txArguments.Size = new System.Drawing.Size(221, 23);
            this.txArguments.TabIndex = 25;
            this.txArguments.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // txExecutable
            // 
            this.txExecutable.Location = new System.Drawing.Point(85, 25);
            this.txExecutable.Name = "txExecutable";
            this.txExecutable.Size = new System.Drawing.Size(218, 23);
            this.txExecutable.TabIndex = 22;
            this.txExecutable.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // btExecutable
            // 
            this.btExecutable.Location = new System.Drawing.Point(309, 24);
            this.btExecutable.Name = "btExecutable";
            this.btExecutable.Size = new System.Drawing.Size(45, 23);
            this.btExecutable.TabIndex = 23;
            this.btExecutable.Text = "...";
            this.btExecutable.UseVisualStyleBackColor = true;
            this.btExecutable.Click += new System.EventHandler(this.BrowseClicked);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 17);
            this.label13.TabIndex = 21;
            this.label13.Text = "Filename";
            // 
            // NetworkPanel
            // 
            this.NetworkPanel.Controls.Add(this.chkDHCPAuto);
            this.NetworkPanel.Controls.Add(this.chkNetwork);
            this.NetworkPanel.Controls.Add(this.comboInterfaces);
            this.NetworkPanel.Controls.Add(this.label7);
            this.NetworkPanel.Controls.Add(this.label6);
            this.NetworkPanel.Controls.Add(this.label5);
            this.NetworkPanel.Controls.Add(this.label4);
            this.NetworkPanel.Controls.Add(this.txDNS);
            this.NetworkPanel.Controls.Add(this.txGateway);
            this.NetworkPanel.Controls.Add(this.txIp);
            this.NetworkPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NetworkPanel.Location = new System.Drawing.Point(3, 235);
            this.NetworkPanel.Name = "NetworkPanel";
            this.NetworkPanel.Size = new System.Drawing.Size(370, 23);
            this.NetworkPanel.TabIndex = 23;
            this.NetworkPanel.TabStop = false;
            this.NetworkPanel.Tag = "162";
            // 
            // chkDHCPAuto
            // 
            this.chkDHCPAuto.AutoSize = true;
            this.chkDHCPAuto.Location = new System.Drawing.Point(34, 55);
            this.chkDHCPAuto.Name = "chkDHCPAuto";
            this.chkDHCPAuto.Size = new System.Drawing.Size(98, 21);
            this.chkDHCPAuto.TabIndex = 39;
            this.chkDHCPAuto.Text = "DHCP/Auto";
            this.chkDHCPAuto.UseVisualStyleBackColor = true;
            this.chkDHCPAuto.CheckedChanged += new System.EventHandler(this.chkDHCPAuto_CheckedChanged);
            // 
            // chkNetwork
            // 
            this.chkNetwork.AutoSize = true;
            this.chkNetwork.BackColor = System.Drawing.SystemColors.Control;
            this.chkNetwork.Checked = true;
            this.chkNetwork.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNetwork.Location = new System.Drawing.Point(10, 0);
            this.chkNetwork.Name = "chkNetwork";
            this.chkNetwork.Size = new System.Drawing.Size(174, 21);
            this.chkNetwork.TabIndex = 38;
            this.chkNetwork.Text = "Setup Networkinterface";
            this.chkNetwork.UseVisualStyleBackColor = false;
            this.chkNetwork.CheckedChanged += new System.EventHandler(this.chkNetwork_CheckedChanged);
            // 
            // comboInterfaces
            // 
            this.comboInterfaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInterfaces.FormattingEnabled = true;
            this.comboInterfaces.Location = new System.Drawing.Point(118, 24);
            this.comboInterfaces.Name = "comboInterfaces";
            this.comboInterfaces.Size = new System.Drawing.Size(238, 24);
            this.comboInterfaces.TabIndex = 25;
            this.comboInterfaces.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(34, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 17);
            this.label7.TabIndex = 21;
            this.label7.Text = "DNS";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 17);
            this.label6.TabIndex = 20;
            this.label6.Text = "Gateway";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 17);
            this.label5.TabIndex = 19;
            this.label5.Text = "IP";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(34, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 17);
            this.label4.TabIndex = 18;
            this.label4.Text = "Interface";
            // 
            // txDNS
            // 
            this.txDNS.Location = new System.Drawing.Point(145, 128);
            this.txDNS.Name = "txDNS";
            this.txDNS.Size = new System.Drawing.Size(168, 23);
            this.txDNS.TabIndex = 15;
            this.txDNS.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // txGateway
            // 
            this.txGateway.Location = new System.Drawing.Point(145, 102);
            this.txGateway.Name = "txGateway";
            this.txGateway.Size = new System.Drawing.Size(168, 23);
            this.txGateway.TabIndex = 14;
            this.txGateway.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // txIp
            // 
            this.txIp.Location = new System.Drawing.Point(145, 76);
            this.txIp.Name = "txIp";
            this.txIp.Size = new System.Drawing.Size(168, 23);
            this.txIp.TabIndex = 13;
            this.txIp.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // wlanPanel
            // 
            this.wlanPanel.Controls.Add(this.label45);
            this.wlanPanel.Controls.Add(this.txPassKey);
            this.wlanPanel.Controls.Add(this.chkHotspot);
            this.wlanPanel.Controls.Add(this.chkAutoconnect);
            this.wlanPanel.Controls.Add(this.label19);
            this.wlanPanel.Controls.Add(this.txSSID);
            this.wlanPanel.Controls.Add(this.chkWDHCPAuto);
            this.wlanPanel.Controls.Add(this.chkWNetwork);
            this.wlanPanel.Controls.Add(this.label11);
            this.wlanPanel.Controls.Add(this.label12);
            this.wlanPanel.Controls.Add(this.label15);
            this.wlanPanel.Controls.Add(this.txWDNS);
            this.wlanPanel.Controls.Add(this.txWGateway);
            this.wlanPanel.Controls.Add(this.txWIp);
            this.wlanPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wlanPanel.Location = new System.Drawing.Point(3, 264);
            this.wlanPanel.Name = "wlanPanel";
            this.wlanPanel.Size = new System.Drawing.Size(370, 22);
            this.wlanPanel.TabIndex = 39;
            this.wlanPanel.TabStop = false;
            this.wlanPanel.Tag = "227";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(43, 186);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(92, 17);
            this.label45.TabIndex = 48;
            this.label45.Text = "AsciiPassKey";
            // 
            // txPassKey
            // 
            this.txPassKey.Location = new System.Drawing.Point(164, 183);
            this.txPassKey.MaxLength = 8;
            this.txPassKey.Name = "txPassKey";
            this.txPassKey.Size = new System.Drawing.Size(168, 23);
            this.txPassKey.TabIndex = 47;
            this.txPassKey.TextChanged += new System.EventHandler(this.txPassKey_TextChanged);
            // 
            // chkHotspot
            // 
            this.chkHotspot.AutoSize = true;
            this.chkHotspot.Location = new System.Drawing.Point(164, 133);
            this.chkHotspot.Name = "chkHotspot";
            this.chkHotspot.Size = new System.Drawing.Size(166, 21);
            this.chkHotspot.TabIndex = 46;
            this.chkHotspot.Text = "Create Virtual Hotspot";
            this.chkHotspot.UseVisualStyleBackColor = true;
            this.chkHotspot.CheckedChanged += new System.EventHandler(this.chkHotspot_CheckedChanged);
            // 
            // chkAutoconnect
            // 
            this.chkAutoconnect.AutoSize = true;
            this.chkAutoconnect.Location = new System.Drawing.Point(43, 133);
            this.chkAutoconnect.Name = "chkAutoconnect";
            this.chkAutoconnect.Size = new System.Drawing.Size(106, 21);
            this.chkAutoconnect.TabIndex = 43;
            this.chkAutoconnect.Text = "Autoconnect";
            this.chkAutoconnect.UseVisualStyleBackColor = true;
            this.chkAutoconnect.CheckedChanged += new System.EventHandler(this.chkAutoconnect_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(43, 157);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 17);
            this.label19.TabIndex = 42;
            this.label19.Text = "SSID";
            // 
            // txSSID
            // 
            this.txSSID.Location = new System.Drawing.Point(164, 154);
            this.txSSID.Name = "txSSID";
            this.txSSID.Size = new System.Drawing.Size(168, 23);
            this.txSSID.TabIndex = 41;
            this.txSSID.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // chkWDHCPAuto
            // 
            this.chkWDHCPAuto.AutoSize = true;
            this.chkWDHCPAuto.Location = new System.Drawing.Point(43, 28);
            this.chkWDHCPAuto.Name = "chkWDHCPAuto";
            this.chkWDHCPAuto.Size = new System.Drawing.Size(98, 21);
            this.chkWDHCPAuto.TabIndex = 39;
            this.chkWDHCPAuto.Text = "DHCP/Auto";
            this.chkWDHCPAuto.UseVisualStyleBackColor = true;
            this.chkWDHCPAuto.CheckedChanged += new System.EventHandler(this.chkWDHCPAuto_CheckedChanged);
            // 
            // chkWNetwork
            // 
            this.chkWNetwork.AutoSize = true;
            this.chkWNetwork.BackColor = System.Drawing.SystemColors.Control;
            this.chkWNetwork.Checked = true;
            this.chkWNetwork.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWNetwork.Location = new System.Drawing.Point(10, 0);
            this.chkWNetwork.Name = "chkWNetwork";
            this.chkWNetwork.Size = new System.Drawing.Size(158, 21);
            this.chkWNetwork.TabIndex = 38;
            this.chkWNetwork.Text = "Setup WiFi  Interface";
            this.chkWNetwork.UseVisualStyleBackColor = false;
            this.chkWNetwork.CheckedChanged += new System.EventHandler(this.chkWNetwork_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(43, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 17);
            this.label11.TabIndex = 21;
            this.label11.Text = "DNS";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(43, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 17);
            this.label12.TabIndex = 20;
            this.label12.Text = "Gateway";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(43, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 17);
            this.label15.TabIndex = 19;
            this.label15.Text = "IP";
            // 
            // txWDNS
            // 
            this.txWDNS.Location = new System.Drawing.Point(164, 101);
            this.txWDNS.Name = "txWDNS";
            this.txWDNS.Size = new System.Drawing.Size(168, 23);
            this.txWDNS.TabIndex = 15;
            this.txWDNS.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // txWGateway
            // 
            this.txWGateway.Location = new System.Drawing.Point(164, 75);
            this.txWGateway.Name = "txWGateway";
            this.txWGateway.Size = new System.Drawing.Size(168, 23);
            this.txWGateway.TabIndex = 14;
            this.txWGateway.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // txWIp
            // 
            this.txWIp.Location = new System.Drawing.Point(164, 49);
            this.txWIp.Name = "txWIp";
            this.txWIp.Size = new System.Drawing.Size(168, 23);
            this.txWIp.TabIndex = 13;
            this.txWIp.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // hostsPanel
            // 
            this.hostsPanel.Controls.Add(this.chkHosts);
            this.hostsPanel.Controls.Add(this.txLmhosts);
            this.hostsPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hostsPanel.Location = new System.Drawing.Point(3, 292);
            this.hostsPanel.Name = "hostsPanel";
            this.hostsPanel.Size = new System.Drawing.Size(370, 23);
            this.hostsPanel.TabIndex = 32;
            this.hostsPanel.TabStop = false;
            this.hostsPanel.Tag = "108";
            // 
            // chkHosts
            // 
            this.chkHosts.AutoSize = true;
            this.chkHosts.BackColor = System.Drawing.SystemColors.Control;
            this.chkHosts.Checked = true;
            this.chkHosts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHosts.Location = new System.Drawing.Point(10, 0);
            this.chkHosts.Name = "chkHosts";
            this.chkHosts.Size = new System.Drawing.Size(136, 21);
            this.chkHosts.TabIndex = 38;
            this.chkHosts.Text = "Write lmHosts file";
            this.chkHosts.UseVisualStyleBackColor = false;
            this.chkHosts.CheckedChanged += new System.EventHandler(this.chkHosts_CheckedChanged);
            // 
            // txLmhosts
            // 
            this.txLmhosts.Location = new System.Drawing.Point(6, 27);
            this.txLmhosts.Multiline = true;
            this.txLmhosts.Name = "txLmhosts";
            this.txLmhosts.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txLmhosts.Size = new System.Drawing.Size(348, 75);
            this.txLmhosts.TabIndex = 26;
            this.toolTip1.SetToolTip(this.txLmhosts, "entrys for your lmHosts file.  i.e. \r\n\"102.54.94.117    localsrv\"\r\nif you leave it " +
        "blank nothing is written\r\nto clear the lmHosts write a \r\n\"# just a comment\"");
            this.txLmhosts.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // proxyPanel
            // 
            this.proxyPanel.Controls.Add(this.label27);
            this.proxyPanel.Controls.Add(this.chkProxy);
            this.proxyPanel.Controls.Add(this.txProxy);
            this.proxyPanel.Controls.Add(this.txPort);
            this.proxyPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.proxyPanel.Location = new System.Drawing.Point(3, 321);
            this.proxyPanel.Name = "proxyPanel";
            this.proxyPanel.Size = new System.Drawing.Size(370, 62);
            this.proxyPanel.TabIndex = 31;
            this.proxyPanel.TabStop = false;
            this.proxyPanel.Tag = "57";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 28);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(73, 17);
            this.label27.TabIndex = 39;
            this.label27.Text = "Proxy:Port";
            // 
            // chkProxy
            // 
            this.chkProxy.AutoSize = true;
            this.chkProxy.BackColor = System.Drawing.SystemColors.Control;
            this.chkProxy.Checked = true;
            this.chkProxy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProxy.Location = new System.Drawing.Point(10, 0);
            this.chkProxy.Name = "chkProxy";
            this.chkProxy.Size = new System.Drawing.Size(127, 21);
            this.chkProxy.TabIndex = 38;
            this.chkProxy.Text = "Set Proxyserver";
            this.chkProxy.UseVisualStyleBackColor = false;
            this.chkProxy.CheckedChanged += new System.EventHandler(this.chkProxy_CheckedChanged);
            // 
            // txProxy
            // 
            this.txProxy.Location = new System.Drawing.Point(113, 27);
            this.txProxy.Name = "txProxy";
            this.txProxy.Size = new System.Drawing.Size(168, 23);
            this.txProxy.TabIndex = 16;
            this.txProxy.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // txPort
            // 
            this.txPort.Location = new System.Drawing.Point(290, 27);
            this.txPort.Name = "txPort";
            this.txPort.Size = new System.Drawing.Size(45, 23);
            this.txPort.TabIndex = 17;
            this.txPort.TextChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // TweaksPanel
            // 
            this.TweaksPanel.Controls.Add(this.label18);
            this.TweaksPanel.Controls.Add(this.txScrollWheelLines);
            this.TweaksPanel.Controls.Add(this.chkTweaks);
            this.TweaksPanel.Location = new System.Drawing.Point(3, 389);
            this.TweaksPanel.Name = "TweaksPanel";
            this.TweaksPanel.Size = new System.Drawing.Size(370, 60);
            this.TweaksPanel.TabIndex = 40;
            this.TweaksPanel.TabStop = false;
            this.TweaksPanel.Tag = "64";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(43, 29);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(172, 17);
            this.label18.TabIndex = 49;
            this.label18.Text = "Mousewheel Line to Scroll";
            // 
            // txScrollWheelLines
            // 
            this.txScrollWheelLines.Location = new System.Drawing.Point(226, 27);
            this.txScrollWheelLines.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txScrollWheelLines.Name = "txScrollWheelLines";
            this.txScrollWheelLines.Size = new System.Drawing.Size(46, 23);
            this.txScrollWheelLines.TabIndex = 37;
            this.txScrollWheelLines.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txScrollWheelLines.ValueChanged += new System.EventHandler(this.txExecutable_TextChanged);
            // 
            // chkTweaks
            // 
            this.chkTweaks.AutoSize = true;
            this.chkTweaks.BackColor = System.Drawing.SystemColors.Control;
            this.chkTweaks.Checked = true;
            this.chkTweaks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTweaks.Location = new System.Drawing.Point(10, 0);
            this.chkTweaks.Name = "chkTweaks";
            this.chkTweaks.Size = new System.Drawing.Size(164, 21);
            this.chkTweaks.TabIndex = 36;
            this.chkTweaks.Text = "Apply System Tweaks";
            this.chkTweaks.UseVisualStyleBackColor = false;
            this.chkTweaks.CheckedChanged += new System.EventHandler(this.chkTweaks_CheckedChanged);
            // 
            // lbVersion
            // 
            this.lbVersion.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersion.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbVersion.Location = new System.Drawing.Point(6, 452);
            this.lbVersion.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(367, 47);
            this.lbVersion.TabIndex = 35;
            this.lbVersion.Text = "1810tray.XX";
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // profileName
            // 
            this.profileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.profileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profileName.Location = new System.Drawing.Point(58, 546);
            this.profileName.Name = "profileName";
            this.profileName.Size = new System.Drawing.Size(267, 23);
            this.profileName.TabIndex = 5;
            this.profileName.TextChanged += new System.EventHandler(this.profileName_TextChanged);
            // 
            // btDelete
            // 
            this.btDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDelete.Location = new System.Drawing.Point(331, 574);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(113, 25);
            this.btDelete.TabIndex = 4;
            this.btDelete.Text = "Delete Profile";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.button3_Click);
            // 
            // btSave
            // 
            this.btSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSave.Location = new System.Drawing.Point(331, 545);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(113, 25);
            this.btSave.TabIndex = 3;
            this.btSave.Text = "Save as Profile";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.SaveProfileClicked);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(450, 545);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 25);
            this.button1.TabIndex = 36;
            this.button1.Text = "Clear";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.flowLayoutPanel12);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(972, 598);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Settings";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.AutoScroll = true;
            this.flowLayoutPanel12.Controls.Add(this.groupBox12);
            this.flowLayoutPanel12.Controls.Add(this.OverclockingBox);
            this.flowLayoutPanel12.Controls.Add(this.groupBox2);
            this.flowLayoutPanel12.Controls.Add(this.TemperaturBox);
            this.flowLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel12.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(966, 592);
            this.flowLayoutPanel12.TabIndex = 52;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.flowLayoutPanel13);
            this.groupBox12.Controls.Add(this.chkShortcuts);
            this.groupBox12.Controls.Add(this.chkMiddleButton);
            this.groupBox12.Controls.Add(this.chkFsbRestart);
            this.groupBox12.Controls.Add(this.chkTouchpadRotate);
            this.groupBox12.Controls.Add(this.chkUseOverclocking);
            this.groupBox12.Controls.Add(this.flowLayoutPanel11);
            this.groupBox12.Controls.Add(this.chkLogFile);
            this.groupBox12.Controls.Add(this.comboVID);
            this.groupBox12.Controls.Add(this.chkVID);
            this.groupBox12.Controls.Add(this.chkAutoStart);
            this.groupBox12.Location = new System.Drawing.Point(3, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(432, 466);
            this.groupBox12.TabIndex = 36;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Options";
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.AutoSize = true;
            this.flowLayoutPanel13.Controls.Add(this.chkFsbResume);
            this.flowLayoutPanel13.Controls.Add(this.txResumeTemp);
            this.flowLayoutPanel13.Controls.Add(this.label44);
            this.flowLayoutPanel13.Location = new System.Drawing.Point(19, 70);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(405, 29);
            this.flowLayoutPanel13.TabIndex = 52;
            // 
            // chkFsbResume
            // 
            this.chkFsbResume.AutoSize = true;
            this.chkFsbResume.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkFsbResume.Enabled = false;
            this.chkFsbResume.Location = new System.Drawing.Point(3, 3);
            this.chkFsbResume.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkFsbResume.Name = "chkFsbResume";
            this.chkFsbResume.Size = new System.Drawing.Size(344, 21);
            this.chkFsbResume.TabIndex = 45;
            this.chkFsbResume.Text = "SetFSB after Resume. wait till CPUTemp is at least";
            this.chkFsbResume.UseVisualStyleBackColor = true;
            this.chkFsbResume.CheckedChanged += new System.EventHandler(this.chkFsbResume_CheckedChanged);
            // 
            // txResumeTemp
            // 
            this.txResumeTemp.Location = new System.Drawing.Point(347, 3);
            this.txResumeTemp.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txResumeTemp.Name = "txResumeTemp";
            this.txResumeTemp.Size = new System.Drawing.Size(34, 23);
            this.txResumeTemp.TabIndex = 50;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(384, 3);
            this.label44.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(21, 16);
            this.label44.TabIndex = 51;
            this.label44.Text = "°C";
            // 
            // chkShortcuts
            // 
            this.chkShortcuts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShortcuts.BackColor = System.Drawing.Color.LightBlue;
            this.chkShortcuts.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkShortcuts.Checked = true;
            this.chkShortcuts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShortcuts.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkShortcuts.Location = new System.Drawing.Point(9, 232);
            this.chkShortcuts.Name = "chkShortcuts";
            this.chkShortcuts.Size = new System.Drawing.Size(413, 160);
            this.chkShortcuts.TabIndex = 48;
            this.chkShortcuts.Text = resources.GetString("chkShortcuts.Text");
            this.chkShortcuts.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkShortcuts.UseVisualStyleBackColor = false;
            this.chkShortcuts.CheckedChanged += new System.EventHandler(this.chkShortcuts_CheckedChanged);
            // 
            // chkMiddleButton
            // 
            this.chkMiddleButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMiddleButton.BackColor = System.Drawing.Color.SandyBrown;
            this.chkMiddleButton.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkMiddleButton.Checked = true;
            this.chkMiddleButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMiddleButton.Location = new System.Drawing.Point(9, 204);
            this.chkMiddleButton.Name = "chkMiddleButton";
            this.chkMiddleButton.Size = new System.Drawing.Size(413, 24);
            this.chkMiddleButton.TabIndex = 47;
            this.chkMiddleButton.Text = "Do a MiddleButtonClick on TwoFingerTap";
            this.chkMiddleButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkMiddleButton.UseVisualStyleBackColor = false;
            this.chkMiddleButton.CheckedChanged += new System.EventHandler(this.chkMiddleButton_CheckedChanged);
            // 
            // chkFsbRestart
            // 
            this.chkFsbRestart.AutoSize = true;
            this.chkFsbRestart.Enabled = false;
            this.chkFsbRestart.Location = new System.Drawing.Point(22, 50);
            this.chkFsbRestart.Name = "chkFsbRestart";
            this.chkFsbRestart.Size = new System.Drawing.Size(189, 21);
            this.chkFsbRestart.TabIndex = 46;
            this.chkFsbRestart.Text = "Reset FSB before Restart";
            this.chkFsbRestart.UseVisualStyleBackColor = true;
            this.chkFsbRestart.CheckedChanged += new System.EventHandler(this.chkFsbRestart_CheckedChanged);
            // 
            // chkTouchpadRotate
            // 
            this.chkTouchpadRotate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTouchpadRotate.BackColor = System.Drawing.Color.PaleGreen;
            this.chkTouchpadRotate.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkTouchpadRotate.Checked = true;
            this.chkTouchpadRotate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTouchpadRotate.Location = new System.Drawing.Point(9, 160);
            this.chkTouchpadRotate.Name = "chkTouchpadRotate";
            this.chkTouchpadRotate.Size = new System.Drawing.Size(413, 40);
            this.chkTouchpadRotate.TabIndex = 44;
            this.chkTouchpadRotate.Text = "Automaticly rotate the oriantation of your \r\nTouchpad analog to the Displayrotati" +
    "on";
            this.chkTouchpadRotate.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip1.SetToolTip(this.chkTouchpadRotate, " \r\n(work with synaptics only!)\r\n(works on x86 only!)");
            this.chkTouchpadRotate.UseVisualStyleBackColor = false;
            this.chkTouchpadRotate.CheckedChanged += new System.EventHandler(this.chkTouchpadRotate_CheckedChanged);
            // 
            // chkUseOverclocking
            // 
            this.chkUseOverclocking.AutoSize = true;
            this.chkUseOverclocking.Location = new System.Drawing.Point(9, 22);
            this.chkUseOverclocking.Name = "chkUseOverclocking";
            this.chkUseOverclocking.Size = new System.Drawing.Size(157, 21);
            this.chkUseOverclocking.TabIndex = 43;
            this.chkUseOverclocking.Text = "Enable Overclocking";
            this.toolTip1.SetToolTip(this.chkUseOverclocking, "Only works if TME Modded !!!");
            this.chkUseOverclocking.UseVisualStyleBackColor = true;
            this.chkUseOverclocking.CheckedChanged += new System.EventHandler(this.chkUseOverclocking_CheckedChanged);
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel11.AutoSize = true;
            this.flowLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel11.Controls.Add(this.label9);
            this.flowLayoutPanel11.Controls.Add(this.txTjMax);
            this.flowLayoutPanel11.Controls.Add(this.label14);
            this.flowLayoutPanel11.Controls.Add(this.btTjDefault);
            this.flowLayoutPanel11.Location = new System.Drawing.Point(6, 427);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(251, 28);
            this.flowLayoutPanel11.TabIndex = 42;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 3);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 17);
            this.label9.TabIndex = 39;
            this.label9.Text = "TjMax";
            // 
            // txTjMax
            // 
            this.txTjMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txTjMax.Location = new System.Drawing.Point(51, 0);
            this.txTjMax.Margin = new System.Windows.Forms.Padding(0);
            this.txTjMax.Name = "txTjMax";
            this.txTjMax.Size = new System.Drawing.Size(37, 22);
            this.txTjMax.TabIndex = 37;
            this.txTjMax.Text = "105";
            this.txTjMax.TextChanged += new System.EventHandler(this.txTjMax_TextChanged_1);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(91, 3);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 16);
            this.label14.TabIndex = 38;
            this.label14.Text = "°C";
            // 
            // btTjDefault
            // 
            this.btTjDefault.Location = new System.Drawing.Point(145, 0);
            this.btTjDefault.Margin = new System.Windows.Forms.Padding(30, 0, 3, 3);
            this.btTjDefault.Name = "btTjDefault";
            this.btTjDefault.Size = new System.Drawing.Size(103, 25);
            this.btTjDefault.TabIndex = 41;
            this.btTjDefault.Text = "Default";
            this.btTjDefault.UseVisualStyleBackColor = true;
            this.btTjDefault.Click += new System.EventHandler(this.btTjDefault_Click);
            // 
            // chkLogFile
            // 
            this.chkLogFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLogFile.AutoSize = true;
            this.chkLogFile.BackColor = System.Drawing.Color.Black;
            this.chkLogFile.ForeColor = System.Drawing.SystemColors.Window;
            this.chkLogFile.Location = new System.Drawing.Point(290, 435);
            this.chkLogFile.Name = "chkLogFile";
            this.chkLogFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkLogFile.Size = new System.Drawing.Size(131, 21);
            this.chkLogFile.TabIndex = 1;
            this.chkLogFile.Text = "LogtoFile/Debug";
            this.chkLogFile.UseVisualStyleBackColor = false;
            this.chkLogFile.CheckedChanged += new System.EventHandler(this.chkLogFile_CheckedChanged);
            // 
            // comboVID
            // 
            this.comboVID.FormattingEnabled = true;
            this.comboVID.Location = new System.Drawing.Point(319, 124);
            this.comboVID.Name = "comboVID";
            this.comboVID.Size = new System.Drawing.Size(101, 24);
            this.comboVID.TabIndex = 37;
            this.toolTip1.SetToolTip(this.comboVID, "make sure that you select a VID supported by your CPU to avoid constant VID switc" +
        "hing");
            this.comboVID.SelectedIndexChanged += new System.EventHandler(this.comboVID_SelectedIndexChanged);
            // 
            // chkVID
            // 
            this.chkVID.AutoSize = true;
            this.chkVID.Location = new System.Drawing.Point(9, 126);
            this.chkVID.Name = "chkVID";
            this.chkVID.Size = new System.Drawing.Size(290, 21);
            this.chkVID.TabIndex = 36;
            this.chkVID.Text = "Undervolting: keep VoltageID  @ or below";
            this.toolTip1.SetToolTip(this.chkVID, "make sure that you select a VID supported by your CPU to avoid constant VID switc" +
        "hing");
            this.chkVID.UseVisualStyleBackColor = true;
            this.chkVID.MouseEnter += new System.EventHandler(this.chkVID_MouseEnter);
            this.chkVID.CheckedChanged += new System.EventHandler(this.chkVID_CheckedChanged);
            // 
            // chkAutoStart
            // 
            this.chkAutoStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoStart.AutoSize = true;
            this.chkAutoStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoStart.ForeColor = System.Drawing.Color.Red;
            this.chkAutoStart.Location = new System.Drawing.Point(269, 412);
            this.chkAutoStart.Name = "chkAutoStart";
            this.chkAutoStart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoStart.Size = new System.Drawing.Size(152, 20);
            this.chkAutoStart.TabIndex = 35;
            this.chkAutoStart.Text = "Autostart at Logon";
            this.chkAutoStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoStart.UseVisualStyleBackColor = true;
            this.chkAutoStart.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // OverclockingBox
            // 
            this.OverclockingBox.Controls.Add(this.label10);
            this.OverclockingBox.Controls.Add(this.textBox2);
            this.OverclockingBox.Controls.Add(this.txClockGen);
            this.OverclockingBox.Controls.Add(this.label21);
            this.OverclockingBox.Controls.Add(this.btSetDefaults);
            this.OverclockingBox.Controls.Add(this.btSetFSB);
            this.OverclockingBox.Controls.Add(this.txPathSetFSB);
            this.OverclockingBox.Controls.Add(this.label3);
            this.OverclockingBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OverclockingBox.Location = new System.Drawing.Point(441, 3);
            this.OverclockingBox.Name = "OverclockingBox";
            this.OverclockingBox.Size = new System.Drawing.Size(432, 119);
            this.OverclockingBox.TabIndex = 34;
            this.OverclockingBox.TabStop = false;
            this.OverclockingBox.Text = "Overclocking";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 17);
            this.label10.TabIndex = 32;
            this.label10.Text = "Increment";
            this.toolTip1.SetToolTip(this.label10, "Increment(targetFSB > currentFSB) or Decrement(targetFSB < currentFSB) [00-99 MH" +
        "z] default=max ");
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(99, 80);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(50, 23);
            this.textBox2.TabIndex = 31;
            this.toolTip1.SetToolTip(this.textBox2, "Increment(targetFSB > currentFSB) or Decrement(targetFSB < currentFSB) [00-99 MH" +
        "z] default=max ");
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // txClockGen
            // 
            this.txClockGen.Location = new System.Drawing.Point(99, 51);
            this.txClockGen.Name = "txClockGen";
            this.txClockGen.Size = new System.Drawing.Size(190, 23);
            this.txClockGen.TabIndex = 30;
            this.txClockGen.Text = "ICS9LPRS365BGLF";
            this.txClockGen.TextChanged += new System.EventHandler(this.txClockGen_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(20, 54);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 17);
            this.label21.TabIndex = 29;
            this.label21.Text = "ClockGen";
            // 
            // btSetDefaults
            // 
            this.btSetDefaults.Location = new System.Drawing.Point(295, 49);
            this.btSetDefaults.Name = "btSetDefaults";
            this.btSetDefaults.Size = new System.Drawing.Size(103, 25);
            this.btSetDefaults.TabIndex = 27;
            this.btSetDefaults.Text = "Default";
            this.btSetDefaults.UseVisualStyleBackColor = true;
            this.btSetDefaults.Click += new System.EventHandler(this.btSetDefaults_Click);
            // 
            // btSetFSB
            // 
            this.btSetFSB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSetFSB.Location = new System.Drawing.Point(369, 22);
            this.btSetFSB.Name = "btSetFSB";
            this.btSetFSB.Size = new System.Drawing.Size(45, 23);
            this.btSetFSB.TabIndex = 23;
            this.btSetFSB.Text = "...";
            this.btSetFSB.UseVisualStyleBackColor = true;
            this.btSetFSB.Click += new System.EventHandler(this.BrowseClicked);
            // 
            // txPathSetFSB
            // 
            this.txPathSetFSB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txPathSetFSB.Location = new System.Drawing.Point(99, 22);
            this.txPathSetFSB.Name = "txPathSetFSB";
            this.txPathSetFSB.Size = new System.Drawing.Size(264, 23);
            this.txPathSetFSB.TabIndex = 22;
            this.txPathSetFSB.TextChanged += new System.EventHandler(this.txPathSetFSB_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 17);
            this.label3.TabIndex = 21;
            this.label3.Text = "Path SetFSB";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.txResumeTime);
            this.groupBox2.Controls.Add(this.comboProfilesAC);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.comboProfilesBatt);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.comboProfilesResume);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.comboProfilesStartup);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Location = new System.Drawing.Point(441, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(432, 215);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Profile on";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(220, 88);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(26, 17);
            this.label43.TabIndex = 53;
            this.label43.Text = "ms";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(99, 88);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(36, 17);
            this.label42.TabIndex = 52;
            this.label42.Text = "Wait";
            // 
            // txResumeTime
            // 
            this.txResumeTime.Location = new System.Drawing.Point(167, 85);
            this.txResumeTime.Name = "txResumeTime";
            this.txResumeTime.Size = new System.Drawing.Size(47, 23);
            this.txResumeTime.TabIndex = 51;
            this.txResumeTime.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // comboProfilesAC
            // 
            this.comboProfilesAC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboProfilesAC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProfilesAC.FormattingEnabled = true;
            this.comboProfilesAC.Location = new System.Drawing.Point(97, 154);
            this.comboProfilesAC.Name = "comboProfilesAC";
            this.comboProfilesAC.Size = new System.Drawing.Size(304, 24);
            this.comboProfilesAC.TabIndex = 38;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(23, 157);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(26, 17);
            this.label37.TabIndex = 37;
            this.label37.Text = "AC";
            // 
            // comboProfilesBatt
            // 
            this.comboProfilesBatt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboProfilesBatt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProfilesBatt.FormattingEnabled = true;
            this.comboProfilesBatt.Location = new System.Drawing.Point(97, 124);
            this.comboProfilesBatt.Name = "comboProfilesBatt";
            this.comboProfilesBatt.Size = new System.Drawing.Size(304, 24);
            this.comboProfilesBatt.TabIndex = 36;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(23, 127);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 17);
            this.label23.TabIndex = 35;
            this.label23.Text = "Battery";
            // 
            // comboProfilesResume
            // 
            this.comboProfilesResume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboProfilesResume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProfilesResume.FormattingEnabled = true;
            this.comboProfilesResume.Location = new System.Drawing.Point(97, 55);
            this.comboProfilesResume.Name = "comboProfilesResume";
            this.comboProfilesResume.Size = new System.Drawing.Size(304, 24);
            this.comboProfilesResume.TabIndex = 34;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(23, 58);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 17);
            this.label22.TabIndex = 33;
            this.label22.Text = "Resume";
            // 
            // comboProfilesStartup
            // 
            this.comboProfilesStartup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboProfilesStartup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProfilesStartup.FormattingEnabled = true;
            this.comboProfilesStartup.Location = new System.Drawing.Point(97, 25);
            this.comboProfilesStartup.Name = "comboProfilesStartup";
            this.comboProfilesStartup.Size = new System.Drawing.Size(304, 24);
            this.comboProfilesStartup.TabIndex = 32;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(23, 28);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(54, 17);
            this.label38.TabIndex = 31;
            this.label38.Text = "Startup";
            // 
            // TemperaturBox
            // 
            this.TemperaturBox.Controls.Add(this.flowLayoutPanel10);
            this.TemperaturBox.Location = new System.Drawing.Point(879, 3);
            this.TemperaturBox.Name = "TemperaturBox";
            this.TemperaturBox.Size = new System.Drawing.Size(432, 340);
            this.TemperaturBox.TabIndex = 51;
            this.TemperaturBox.TabStop = false;
            this.TemperaturBox.Text = "Temperatur Settings";
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel10.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel10.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel10.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel10.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel10.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel10.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel10.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanel10.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel10.Controls.Add(this.chkBubble);
            this.flowLayoutPanel10.Controls.Add(this.chkResetFanOnExit);
            this.flowLayoutPanel10.Controls.Add(this.button2);
            this.flowLayoutPanel10.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(5, 22);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(388, 315);
            this.flowLayoutPanel10.TabIndex = 50;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.label1);
            this.flowLayoutPanel2.Controls.Add(this.txTemp);
            this.flowLayoutPanel2.Controls.Add(this.label2);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(302, 22);
            this.flowLayoutPanel2.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Try to hold CPU temp around";
            // 
            // txTemp
            // 
            this.txTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txTemp.Location = new System.Drawing.Point(180, 0);
            this.txTemp.Margin = new System.Windows.Forms.Padding(0);
            this.txTemp.Mask = "00";
            this.txTemp.Name = "txTemp";
            this.txTemp.Size = new System.Drawing.Size(22, 22);
            this.txTemp.TabIndex = 10;
            this.txTemp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.maskedTextBox1_KeyUp);
            this.txTemp.TextChanged += new System.EventHandler(this.maskedTextBox1_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(202, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "°C    (usertemp)";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.label28);
            this.flowLayoutPanel3.Controls.Add(this.txoffdrop);
            this.flowLayoutPanel3.Controls.Add(this.label34);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 31);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(382, 22);
            this.flowLayoutPanel3.TabIndex = 43;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(0, 2);
            this.label28.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(201, 17);
            this.label28.TabIndex = 0;
            this.label28.Text = "CPU temp has to drop at least ";
            // 
            // txoffdrop
            // 
            this.txoffdrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txoffdrop.Location = new System.Drawing.Point(201, 0);
            this.txoffdrop.Margin = new System.Windows.Forms.Padding(0);
            this.txoffdrop.Name = "txoffdrop";
            this.txoffdrop.Size = new System.Drawing.Size(22, 22);
            this.txoffdrop.TabIndex = 44;
            this.txoffdrop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txoffdrop.TextChanged += new System.EventHandler(this.txoffdrop_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(223, 2);
            this.label34.Margin = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(156, 17);
            this.label34.TabIndex = 41;
            this.label34.Text = "°C before fan slowdown";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.txoffstop);
            this.flowLayoutPanel5.Controls.Add(this.label29);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 59);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(266, 23);
            this.flowLayoutPanel5.TabIndex = 45;
            // 
            // txoffstop
            // 
            this.txoffstop.Location = new System.Drawing.Point(0, 0);
            this.txoffstop.Margin = new System.Windows.Forms.Padding(0);
            this.txoffstop.Name = "txoffstop";
            this.txoffstop.Size = new System.Drawing.Size(22, 23);
            this.txoffstop.TabIndex = 35;
            this.txoffstop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txoffstop.TextChanged += new System.EventHandler(this.txoffstop_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(22, 2);
            this.label29.Margin = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(241, 17);
            this.label29.TabIndex = 1;
            this.label29.Text = "offset to usertemp  for fanspeed stop";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.txoffveryslow);
            this.flowLayoutPanel6.Controls.Add(this.label30);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 88);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(293, 23);
            this.flowLayoutPanel6.TabIndex = 46;
            // 
            // txoffveryslow
            // 
            this.txoffveryslow.Enabled = false;
            this.txoffveryslow.Location = new System.Drawing.Point(0, 0);
            this.txoffveryslow.Margin = new System.Windows.Forms.Padding(0);
            this.txoffveryslow.Name = "txoffveryslow";
            this.txoffveryslow.Size = new System.Drawing.Size(22, 23);
            this.txoffveryslow.TabIndex = 37;
            this.txoffveryslow.Text = "0";
            this.txoffveryslow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(22, 2);
            this.label30.Margin = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(268, 17);
            this.label30.TabIndex = 31;
            this.label30.Text = "offset to usertemp  for fanspeed veryslow";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel7.Controls.Add(this.txoffslow);
            this.flowLayoutPanel7.Controls.Add(this.label31);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(3, 117);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(266, 23);
            this.flowLayoutPanel7.TabIndex = 47;
            // 
            // txoffslow
            // 
            this.txoffslow.Location = new System.Drawing.Point(0, 0);
            this.txoffslow.Margin = new System.Windows.Forms.Padding(0);
            this.txoffslow.Name = "txoffslow";
            this.txoffslow.Size = new System.Drawing.Size(22, 23);
            this.txoffslow.TabIndex = 38;
            this.txoffslow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txoffslow.TextChanged += new System.EventHandler(this.txoffslow_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(22, 2);
            this.label31.Margin = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(241, 17);
            this.label31.TabIndex = 32;
            this.label31.Text = "offset to usertemp  for fanspeed slow";
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel8.Controls.Add(this.txoffmedium);
            this.flowLayoutPanel8.Controls.Add(this.label32);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(3, 146);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(288, 23);
            this.flowLayoutPanel8.TabIndex = 48;
            // 
            // txoffmedium
            // 
            this.txoffmedium.Location = new System.Drawing.Point(0, 0);
            this.txoffmedium.Margin = new System.Windows.Forms.Padding(0);
            this.txoffmedium.Name = "txoffmedium";
            this.txoffmedium.Size = new System.Drawing.Size(22, 23);
            this.txoffmedium.TabIndex = 39;
            this.txoffmedium.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txoffmedium.TextChanged += new System.EventHandler(this.txoffmedium_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(22, 2);
            this.label32.Margin = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(263, 17);
            this.label32.TabIndex = 33;
            this.label32.Text = "offset to usertemp  for fanspeed medium";
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel9.Controls.Add(this.txoffhigh);
            this.flowLayoutPanel9.Controls.Add(this.label33);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(3, 175);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(266, 23);
            this.flowLayoutPanel9.TabIndex = 49;
            // 
            // txoffhigh
            // 
            this.txoffhigh.Location = new System.Drawing.Point(0, 0);
            this.txoffhigh.Margin = new System.Windows.Forms.Padding(0);
            this.txoffhigh.Name = "txoffhigh";
            this.txoffhigh.Size = new System.Drawing.Size(22, 23);
            this.txoffhigh.TabIndex = 40;
            this.txoffhigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txoffhigh.TextChanged += new System.EventHandler(this.txoffhigh_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(22, 2);
            this.label33.Margin = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(241, 17);
            this.label33.TabIndex = 34;
            this.label33.Text = "offset to usertemp  for fanspeed high";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.label17);
            this.flowLayoutPanel4.Controls.Add(this.txNative);
            this.flowLayoutPanel4.Controls.Add(this.label16);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 204);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(358, 22);
            this.flowLayoutPanel4.TabIndex = 44;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(0, 2);
            this.label17.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(312, 16);
            this.label17.TabIndex = 28;
            this.label17.Text = "Switch to \"Native\" Fancontrol if CPU Temp exceeds";
            // 
            // txNative
            // 
            this.txNative.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txNative.Location = new System.Drawing.Point(312, 0);
            this.txNative.Margin = new System.Windows.Forms.Padding(0);
            this.txNative.Mask = "00";
            this.txNative.Name = "txNative";
            this.txNative.Size = new System.Drawing.Size(22, 22);
            this.txNative.TabIndex = 29;
            this.txNative.TextChanged += new System.EventHandler(this.txNative_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(334, 2);
            this.label16.Margin = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(21, 16);
            this.label16.TabIndex = 30;
            this.label16.Text = "°C";
            // 
            // chkBubble
            // 
            this.chkBubble.AutoSize = true;
            this.chkBubble.Checked = true;
            this.chkBubble.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBubble.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBubble.Location = new System.Drawing.Point(3, 232);
            this.chkBubble.Name = "chkBubble";
            this.chkBubble.Size = new System.Drawing.Size(236, 20);
            this.chkBubble.TabIndex = 12;
            this.chkBubble.Text = "Show Fanspeed notification bubble";
            this.chkBubble.UseVisualStyleBackColor = true;
            this.chkBubble.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chkResetFanOnExit
            // 
            this.chkResetFanOnExit.AutoSize = true;
            this.chkResetFanOnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResetFanOnExit.Location = new System.Drawing.Point(3, 258);
            this.chkResetFanOnExit.Name = "chkResetFanOnExit";
            this.chkResetFanOnExit.Size = new System.Drawing.Size(170, 20);
            this.chkResetFanOnExit.TabIndex = 20;
            this.chkResetFanOnExit.Text = "Reset Fanspeed on Exit";
            this.chkResetFanOnExit.UseVisualStyleBackColor = true;
            this.chkResetFanOnExit.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(3, 284);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(355, 28);
            this.button2.TabIndex = 50;
            this.button2.Text = "FanControllerPlugin Settings";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txLog);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(972, 598);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Log";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txLog
            // 
            this.txLog.BackColor = System.Drawing.SystemColors.WindowText;
            this.txLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txLog.ForeColor = System.Drawing.SystemColors.Window;
            this.txLog.Location = new System.Drawing.Point(0, 0);
            this.txLog.Multiline = true;
            this.txLog.Name = "txLog";
            this.txLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txLog.Size = new System.Drawing.Size(972, 598);
            this.txLog.TabIndex = 0;
            this.txLog.WordWrap = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 25000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lvProfile
            // 
            this.lvProfile.AllowDrop = true;
            this.lvProfile.AllowRowReorder = true;
            this.lvProfile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvProfile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.lvProfile.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvProfile.HideSelection = false;
            this.lvProfile.LabelEdit = true;
            this.lvProfile.Location = new System.Drawing.Point(6, 6);
            this.lvProfile.Name = "lvProfile";
            this.lvProfile.Size = new System.Drawing.Size(186, 533);
            this.lvProfile.TabIndex = 34;
            this.toolTip1.SetToolTip(this.lvProfile, "You can reorder items by Drag n\' Drop");
            this.lvProfile.UseCompatibleStateImageBehavior = false;
            this.lvProfile.View = System.Windows.Forms.View.Details;
            this.lvProfile.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvProfile_AfterLabelEdit);
            this.lvProfile.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.lvProfile.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvProfile_DragDrop);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Profiles";
            this.columnHeader3.Width = 135;
            // 
            // options
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(980, 627);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "options";
            this.Load += new System.EventHandler(this.options_Load);
            this.Shown += new System.EventHandler(this.options_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.options_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.options_ResizeEnd);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.DevicesConfig.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.powerschemepanel.ResumeLayout(false);
            this.powerschemepanel.PerformLayout();
            this.OverclockPanel.ResumeLayout(false);
            this.OverclockPanel.PerformLayout();
            this.WifiPanel.ResumeLayout(false);
            this.WifiPanel.PerformLayout();
            this.GFXPanel.ResumeLayout(false);
            this.GFXPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barPowerValue)).EndInit();
            this.GFXTweaksPanel.ResumeLayout(false);
            this.GFXTweaksPanel.PerformLayout();
            this.DiskPanel.ResumeLayout(false);
            this.DiskPanel.PerformLayout();
            this.displayPanel.ResumeLayout(false);
            this.displayPanel.PerformLayout();
            this.ExecutePanel.ResumeLayout(false);
            this.ExecutePanel.PerformLayout();
            this.NetworkPanel.ResumeLayout(false);
            this.NetworkPanel.PerformLayout();
            this.wlanPanel.ResumeLayout(false);
            this.wlanPanel.PerformLayout();
            this.hostsPanel.ResumeLayout(false);
            this.hostsPanel.PerformLayout();
            this.proxyPanel.ResumeLayout(false);
            this.proxyPanel.PerformLayout();
            this.TweaksPanel.ResumeLayout(false);
            this.TweaksPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txScrollWheelLines)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel12.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.OverclockingBox.ResumeLayout(false);
            this.OverclockingBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.TemperaturBox.ResumeLayout(false);
            this.TemperaturBox.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl tabControl1;
        private TabPage tabPage1;
        private CheckBox chkBubble;
        private TabPage tabPage2;
        private TextBox profileName;
        private Button btDelete;
        private Button btSave;
        private TextBox txIp;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private TextBox txPort;
        private TextBox txProxy;
        private TextBox txDNS;
        private TextBox txGateway;
        private GroupBox NetworkPanel;
        private ComboBox comboPower;
        private ComboBox comboInterfaces;
        private ListView lvDevices;
        private ColumnHeader devices;
        private GroupBox powerschemepanel;
        private Button btExecutable;
        private TextBox txExecutable;
        private Label label13;
        private GroupBox proxyPanel;
        private TextBox txArguments;
        private CheckBox chkResetFanOnExit;
        private GroupBox hostsPanel;
        private TextBox txLmhosts;
        private Button btSetDefaults;
        private ToolTip toolTip1;
        private CheckBox chkOverclock;
        private GroupBox OverclockingBox;
        private Button btSetFSB;
        private TextBox txPathSetFSB;
        private Label label3;
        private TextBox txClockGen;
        private Label label21;
        private _1810Tray.ListViewEx lvProfile;
        private ColumnHeader columnHeader3;
        private CheckBox chkAutoStart;
        private TabPage tabPage4;
        private TextBox txLog;
        private Timer timer1;
        private CheckBox chkLogFile;
        private Label label14;
        private TextBox txTjMax;
        private GroupBox groupBox12;
        private CheckBox chkVID;
        private ComboBox comboVID;
        private Label label16;
        private MaskedTextBox txNative;
        private Label label17;
        private Label label2;
        private MaskedTextBox txTemp;
        private Label label1;
        private Label label29;
        private Label label28;
        private Label label33;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label34;
        private TextBox txoffhigh;
        private TextBox txoffmedium;
        private TextBox txoffslow;
        private TextBox txoffveryslow;
        private TextBox txoffstop;
        private ComboBox comboWifiPower;
        private Label label35;
        private Label label36;
        private TextBox txFSBMHz;
        private Label label9;
        private Label label10;
        private TextBox textBox2;
        private CheckBox chkEnablePowerman;
        private TrackBar barPowerValue;
        private GroupBox GFXPanel;
        private Label label25;
        private Label label24;
        private CheckBox chkGFXPanel;
        private GroupBox OverclockPanel;
        private GroupBox ExecutePanel;
        private Label label26;
        private CheckBox chkExecute;
        private GroupBox WifiPanel;
        private CheckBox chkApplyWifiPower;
        private CheckBox chkPowerscheme;
        private CheckBox chkHosts;
        private CheckBox chkNetwork;
        private CheckBox chkProxy;
        private Label label27;
        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox chkDHCPAuto;
        private Label label8;
        private Label lbVersion;
        private Button btTjDefault;
        private FlowLayoutPanel flowLayoutPanel3;
        private TextBox txoffdrop;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel8;
        private FlowLayoutPanel flowLayoutPanel7;
        private FlowLayoutPanel flowLayoutPanel6;
        private FlowLayoutPanel flowLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel10;
        private FlowLayoutPanel flowLayoutPanel9;
        private FlowLayoutPanel flowLayoutPanel11;
        private GroupBox TemperaturBox;
        private GroupBox DiskPanel;
        private CheckBox chkApplyDiskPower;
        private CheckBox chkEnableDiskPM;
        private CheckBox showprofile;
        private ColumnHeader DeviceID;
        private GroupBox displayPanel;
        private Label label20;
        private CheckBox chkApplyResolution;
        private TextBox txYres;
        private TextBox txXres;
        private GroupBox groupBox2;
        private ComboBox comboProfilesAC;
        private Label label37;
        private ComboBox comboProfilesBatt;
        private Label label23;
        private ComboBox comboProfilesResume;
        private Label label22;
        private ComboBox comboProfilesStartup;
        private Label label38;
        private Button button1;
        private FlowLayoutPanel flowLayoutPanel12;
        private CheckBox chkUseOverclocking;
        private ContextMenuStrip DevicesConfig;
        private ToolStripMenuItem addServiceToolStripMenuItem;
        private ToolStripMenuItem addDevconDeviceToolStripMenuItem;
        private ToolStripMenuItem addExecutableToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem removeDeviceToolStripMenuItem;
        private ToolStripMenuItem editDeviceToolStripMenuItem;
        private GroupBox GFXTweaksPanel;
        private CheckBox chkGFXTweaks;
        private ComboBox comboTnL;
        private ComboBox comboVSync;
        private Label TnL;
        private Label VSync;
        private ComboBox comboVIDOver;
        private Label label40;
        private Button button2;
        private CheckBox chkTouchpadRotate;
        private CheckBox chkFsbRestart;
        private CheckBox chkFsbResume;
        private GroupBox wlanPanel;
        private CheckBox chkWDHCPAuto;
        private CheckBox chkWNetwork;
        private Label label11;
        private Label label12;
        private Label label15;
        private TextBox txWDNS;
        private TextBox txWGateway;
        private TextBox txWIp;
        private Label label19;
        private TextBox txSSID;
        private CheckBox chkMiddleButton;
        private Button button3;
        private Label label39;
        private CheckBox chkShortcuts;
        private Label label41;
        private ComboBox cmbHot;
        private TextBox txResumeTemp;
        private Label label43;
        private Label label42;
        private TextBox txResumeTime;
        private Label label44;
        private GroupBox TweaksPanel;
        private CheckBox chkTweaks;
        private Label label45;
        private TextBox txPassKey;
        private CheckBox chkHotspot;
        private CheckBox chkAutoconnect;
        private NumericUpDown txScrollWheelLines;
        private Label label18;
        private FlowLayoutPanel flowLayoutPanel13;

    }
}
