/*
 * Abstract base for a switchable device with a name, an ID, enable and disable delegates and its
 * own tray menu item. ToggleDevice calls Disable when the item is checked and Enable otherwise,
 * then refreshes the text through the IDeviceItem cast, which the concrete class must implement or
 * the cast throws. Dispose releases only the menu item.
 */
using System;
using System.Windows.Forms;

namespace _1810Tray
{
    /// <summary>
    /// a switchable device with its own tray menu item
    /// </summary>
    abstract class BaseDevice : IDisposable
    {
        public string DevName { get; set; }
        public string DevID { get; set; }
        public ToolStripMenuItem MenuItem { get; set; } = new ToolStripMenuItem();
        public EnableFunction Enable { get; set; }
        public DisableFunction Disable { get; set; }

        public void SetMenuItemText()
        {
            MenuItem.Text = DevName;
        }

        public void ToggleDevice()
        {
            if (MenuItem.Checked)
                Disable();
            else
                Enable();
            ((IDeviceItem)this).SetMenuItemText();
        }

        public void Dispose()
        {
            MenuItem.Dispose();
        }
    }
}
