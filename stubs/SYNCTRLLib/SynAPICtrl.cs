// Stand-in for the Synaptics touchpad driver's COM library: one touchpad whose long properties are
// kept in memory.
using System.Collections.Generic;

namespace SYNCTRLLib
{
    public enum SynConnectionType { SE_ConnectionAny = 0 }

    public enum SynDeviceType { SE_DeviceAny = 0 }

    public enum SynDeviceProperty { SP_ButtonsRight, SP_TapEnable, SP_EdgeMotionEnable }

    public interface SynAPICtrl
    {
        void Initialize();
        int FindDevice(SynConnectionType connection, SynDeviceType device, int after);
        void PersistState(int flags);
    }

    public interface SynDeviceCtrl
    {
        void Select(int handle);
        int GetLongProperty(SynDeviceProperty property);
        void SetLongProperty(SynDeviceProperty property, int value);
    }

    public class SynAPICtrlClass : SynAPICtrl
    {
        public void Initialize() { }

        public int FindDevice(SynConnectionType connection, SynDeviceType device, int after)
        {
            return after < 1 ? 1 : -1;
        }

        public void PersistState(int flags) { }
    }

    public class SynDeviceCtrlClass : SynDeviceCtrl
    {
        public static readonly Dictionary<SynDeviceProperty, int> Properties = new Dictionary<SynDeviceProperty, int>();

        public void Select(int handle) { }

        /// <summary>
        /// An unset property reads 0 here, while the real library reads the driver's value.
        /// </summary>
        public int GetLongProperty(SynDeviceProperty property)
        {
            int value;
            Properties.TryGetValue(property, out value);
            return value;
        }

        public void SetLongProperty(SynDeviceProperty property, int value)
        {
            Properties[property] = value;
        }
    }
}
