/*
 * Contract for a settings plugin that takes a panel width, exposes a named Panel and its height,
 * and loads or saves values under a caller-given RegistryKey.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace _1810Tray
{
    public interface ISettingsPlugin
    {
        bool ApplySetting();
        void LoadSettings(RegistryKey mySettingsKey);
        void SaveSettings(RegistryKey mySettingsKey);
        string PluginName { get; }
        Panel SettingsGui { get; }
        int PanelHight { get; }
        void InitPlugin(int PanelWidht);
    }
}
