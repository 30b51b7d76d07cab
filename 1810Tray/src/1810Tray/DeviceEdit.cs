/*
 * A modal dialog that shows a name and an ID in two text boxes and hands the trimmed values back
 * through ref parameters. The constructor builds the layout once. Edit fills the boxes, shows the
 * dialog and writes back only when it closes with OK, so Cancel or closing the window leaves the
 * caller's strings as they were.
 */
using System.Windows.Forms;

namespace _1810Tray
{
    /// <summary>
    /// edits a device's name and ID
    /// </summary>
    class DeviceEdit : Form
    {
        readonly TextBox txName = new TextBox { Dock = DockStyle.Top };
        readonly TextBox txID = new TextBox { Dock = DockStyle.Top };

        public DeviceEdit()
        {
            Text = "Edit device";
            Width = 450;
            Height = 150;
            StartPosition = FormStartPosition.CenterScreen;
            Button ok = new Button { Text = "OK", Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            // OK has no DialogResult of its own, so the dialog closes with OK only when both boxes
            // hold more than whitespace; otherwise the click does nothing and the dialog stays
            // open.
            ok.Click += delegate
            {
                if (txName.Text.Trim() != "" && txID.Text.Trim() != "")
                    DialogResult = DialogResult.OK;
            };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            // WinForms docks controls in reverse order of adding, so the bottom panel is placed
            // first and the stack reads, from the top, Name label, Name box, ID label, ID box.
            Controls.Add(txID);
            Controls.Add(new Label { Text = "ID", Dock = DockStyle.Top, Height = 16 });
            Controls.Add(txName);
            Controls.Add(new Label { Text = "Name", Dock = DockStyle.Top, Height = 16 });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public void Edit(ref string devname, ref string devid)
        {
            txName.Text = devname;
            txID.Text = devid;
            if (ShowDialog() == DialogResult.OK)
            {
                devname = txName.Text.Trim();
                devid = txID.Text.Trim();
            }
        }
    }
}
