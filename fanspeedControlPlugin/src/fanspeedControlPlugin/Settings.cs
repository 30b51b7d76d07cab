/*
 * A settings form for the fan plugin that edits the battery and AC speed tables and the EC fan
 * register as text and writes them to the registry key it is given. Save accepts only seven
 * comma-separated hex bytes per table and one hex byte for the register. On success it stores the
 * three texts as typed, sets FanSpeedController's static DcFanSpdHex and AcFanSpdHex to null and
 * closes with OK. Otherwise it shows the error label and leaves the form open.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace FanspeedControlPlugin
{
    /// <summary>
    /// edits the fan speed tables (seven hex bytes each, for battery and AC) and the EC fan register
    /// </summary>
    public class Settings : Form
    {
        private FanSpeedController controller;
        private RegistryKey rKey;
        internal TextBox txDC = new TextBox { Dock = DockStyle.Top };
        internal TextBox txAC = new TextBox { Dock = DockStyle.Top };
        internal TextBox txPort = new TextBox { Dock = DockStyle.Top };
        internal Label lbError = new Label { Dock = DockStyle.Top, Height = 32, ForeColor = System.Drawing.Color.Red };

        public Settings(FanSpeedController controller, RegistryKey rKey)
        {
            this.controller = controller;
            this.rKey = rKey;
            Text = "FanControllerPlugin Settings";
            Width = 420;
            Height = 240;
            StartPosition = FormStartPosition.CenterScreen;
            txDC.Text = controller.configuredFanSpeedsDC;
            txAC.Text = controller.configuredFanSpeedsAC;
            txPort.Text = controller.configuredFanSpeedPort;
            // Save has no DialogResult, so invalid input keeps the form open instead of closing
            // it.
            Button save = new Button { Text = "Save", Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            save.Click += Save;
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.AddRange(new Control[] { save, cancel });
            Controls.Add(lbError);
            Controls.Add(txPort);
            Controls.Add(new Label { Text = "EC fan register", Dock = DockStyle.Top, Height = 16 });
            Controls.Add(txAC);
            Controls.Add(new Label { Text = "Fan speeds on AC (Stop ... Native)", Dock = DockStyle.Top, Height = 16 });
            Controls.Add(txDC);
            Controls.Add(new Label { Text = "Fan speeds on battery (Stop ... Native)", Dock = DockStyle.Top, Height = 16 });
            Controls.Add(buttons);
            AcceptButton = save;
            CancelButton = cancel;
        }

        /// <summary>
        /// "0x00, 0x10, 0x20, 0x30, 0x40, 0x50, 0x60" splits into seven parts and passes; a
        /// trailing comma adds an eighth empty part and fails.
        /// </summary>
        private static bool IsTable(string value)
        {
            string[] bytes = value.Split(',');
            if (bytes.Length != 7) return false;
            foreach (string s in bytes)
                if (!IsByte(s)) return false;
            return true;
        }

        private static bool IsByte(string value)
        {
            try
            {
                // "0x" is removed wherever it occurs and the rest is parsed as base 16, so "1F",
                // "0x1f" and " 0x1F " pass. "0x100" becomes 256, which does not fit a byte, so it
                // fails; any exception means false.
                Convert.ToByte(value.Replace("0x", "").Trim(), 16);
                return true;
            }
            catch
            {
                return false;
            }
        }

        internal void Save(object sender, EventArgs e)
        {
            if (!IsTable(txDC.Text) || !IsTable(txAC.Text) || !IsByte(txPort.Text))
            {
                lbError.Text = "Each table needs seven hex bytes (e.g. 0x1F, 0xAD, ...), the register one hex byte.";
                return;
            }
            // The texts are stored as typed, spaces and "0x" prefixes included, not normalized.
            rKey.SetValue("fanspddc", txDC.Text);
            rKey.SetValue("fanspdac", txAC.Text);
            rKey.SetValue("fanspeedport", txPort.Text);
            FanSpeedController.DcFanSpdHex = null;
            FanSpeedController.AcFanSpdHex = null;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
