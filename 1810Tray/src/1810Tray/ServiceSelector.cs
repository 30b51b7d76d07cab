/*
 * A modal checklist that shows one caption per candidate and returns the candidates the user
 * checked. The public methods pass the generic Select either the machine's Windows services,
 * labelled by display name, or the devcon devices, labelled by trimmed key and status. Select
 * relies on list positions matching array positions, so it maps each checked index straight back
 * to the array element.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Windows.Forms;

namespace _1810Tray
{
    /// <summary>
    /// lets the user check Windows services or devcon devices to add as devices
    /// </summary>
    class ServiceSelector : Form
    {
        /// <summary>
        /// CheckOnClick toggles a box with a single click instead of first selecting the row.
        /// </summary>
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };

        public ServiceSelector()
        {
            Text = "Select";
            Width = 400;
            Height = 450;
            StartPosition = FormStartPosition.CenterScreen;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.Add(list);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public List<ServiceController> SelectService()
        {
            return Select(ServiceController.GetServices(), s => s.DisplayName);
        }

        public List<devs> SelectDevconServices()
        {
            return Select(DeviceItem.GetDevconDevs().ToArray(), d => d.Key.Trim() + " (" + d.Status + ")");
        }

        /// <summary>
        /// Returns an empty list on Cancel or when nothing is checked. The checked items come back
        /// in array order, because CheckedIndices are enumerated in ascending order.
        /// </summary>
        List<T> Select<T>(T[] all, Func<T, string> text)
        {
            foreach (T item in all)
                list.Items.Add(text(item));
            List<T> selected = new List<T>();
            if (ShowDialog() == DialogResult.OK)
                foreach (int index in list.CheckedIndices)
                    selected.Add(all[index]);
            return selected;
        }
    }
}
