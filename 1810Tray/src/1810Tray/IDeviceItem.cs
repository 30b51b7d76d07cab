/*
 * Contract for a device entry bound to a ToolStripMenuItem, with assignable enable and disable
 * callbacks, a toggle and a menu text refresh; implementers are also disposable.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace _1810Tray
{
    public delegate void EnableFunction();
    public delegate void DisableFunction();

    public interface IDeviceItem : System.IDisposable
    {
        string DevName { get; set; }
        string DevID { get; set; }

        ToolStripMenuItem MenuItem { get; set; }
        EnableFunction Enable { get; set; }
        DisableFunction Disable { get; set; }

        void ToggleDevice();
        void SetMenuItemText();
    }
}
