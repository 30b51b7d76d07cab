/*
 * Keeps a Synaptics touchpad in line with the screen orientation. The constructor subscribes to
 * display-setting changes, and the handler maps each new orientation to a touchpad angle that
 * RotateTheTouchPad writes through the Synaptics COM API. CurrO holds the last orientation the
 * handler applied, so repeated events do nothing. RotationTimerFunction uses CurrO to compare a
 * HidJoy accelerometer's X reading against it before requesting a screen orientation.
 */
using System;
using System.Windows.Forms;
using SYNCTRLLib;
using JoyWarrior;
using Microsoft.Win32;

namespace _1810Tray
{
    class TouchpadRotator
    { 
        #region <<-- Toutchpad Rotator -->>

        static Display.Orientation CurrO;
        static HidJoy ACCSens = null;


        /// <summary>
        /// Removing a handler that is not subscribed has no effect, so the second removal inside
        /// EnableTouchpadRotator(false) changes nothing.
        /// </summary>
        public void Dispose() { 
            SystemEvents.DisplaySettingsChanged -= new EventHandler(SystemEvents_DisplaySettingsChanged);
            EnableTouchpadRotator(false);
        }

        public TouchpadRotator() {

            EnableTouchpadRotator(true);
        }

        /// <summary>
        /// Activate Toutchpad Rotator function
        /// </summary>
        /// <param name="enable"></param>
        public void EnableTouchpadRotator(bool enable)
        {
  
            // A new delegate for the same instance method compares equal, so -= removes an earlier
            // subscription; calling this with true twice subscribes twice.
            if (enable)
                SystemEvents.DisplaySettingsChanged += new EventHandler(SystemEvents_DisplaySettingsChanged);
            else
                SystemEvents.DisplaySettingsChanged -= new EventHandler(SystemEvents_DisplaySettingsChanged);
        }

        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            Display.Orientation o = Display.GetOrientation();
            if (o != CurrO)
            {
                switch (o)
                {
                    // Screen and touchpad angles are mirrored: 90 maps to 270 and 270 to 90, while
                    // the default and 180 orientations both reset the touchpad to 0.
                    case Display.Orientation.DMDO_90:
                        RotateTheTouchPad(270);
                        break;
                    case Display.Orientation.DMDO_270:
                        RotateTheTouchPad(90);
                        break;
                    default:
                        RotateTheTouchPad(0);
                        break;
                }
                CurrO = o;
            }
        }

        private static void RotationTimerFunction(object state, EventArgs e)
        {
            // The first tick only creates the sensor; reading begins on the following tick.
            if (ACCSens == null)
            {
                ACCSens = new HidJoy();
                return;
            }

            try
            {
                int nX = ACCSens.X;

                // Thresholds of ±220 leave a dead band. For example, -300 requests DMDO_90, while
                // 100 requests DMDO_DEFAULT unless the screen is already at the default or at 180.
                if (nX < -220)
                {
                    if (CurrO != Display.Orientation.DMDO_90){
                        Display.SetOrientation(Display.Orientation.DMDO_90);}
                }
                else if (nX > 220)
                {
                    if (CurrO != Display.Orientation.DMDO_270){
                        Display.SetOrientation(Display.Orientation.DMDO_270);}
                }
                else
                {
                    if (CurrO != Display.Orientation.DMDO_DEFAULT && CurrO != Display.Orientation.DMDO_180){
                        Display.SetOrientation(Display.Orientation.DMDO_DEFAULT);}
                }
            }
            catch
            {
                // Any failure, including a HidJoy that found no matching device and so has no
                // stream, drops the sensor so that the next tick builds a new one.
                ACCSens = null;
            }

        }

        /// <summary>
        /// use this function to rotate The Touchpad 
        /// </summary>
        /// <param name="Angle">Angle in ° (others will be ignored)</param>
        private static void RotateTheTouchPad(int Angle)
        {
            SynAPICtrl api = new SynAPICtrlClass();
            api.Initialize();

            int nIndex = api.FindDevice(SynConnectionType.SE_ConnectionAny, SynDeviceType.SE_DeviceAny, 0);
            // Only an index of 1 or more counts as a found device; otherwise no property is
            // touched.
            if (nIndex >= 1)
            {
                SynDeviceCtrl device = new SynDeviceCtrlClass();

                device.Select(nIndex);

                int buttonsRight = device.GetLongProperty(SynDeviceProperty.SP_ButtonsRight);
                int tapEnable = device.GetLongProperty(SynDeviceProperty.SP_TapEnable);

                // Bits 0x40 and 0x80 of both properties are set or cleared per angle. Any other
                // angle leaves them as read, and they are still written back below.
                switch (Angle) 
                {
                    case 0:
                        buttonsRight &= ~0b_0100_0000;
                        tapEnable &= ~0b_0100_0000;

                        buttonsRight &= ~0b_1000_0000;
                        tapEnable &= ~0b_1000_0000;

                        break;
                    case 90:
                        buttonsRight &= ~0b_0100_0000;
                        tapEnable |= 0b_0100_0000;

                        buttonsRight |= 0b_1000_0000;
                        tapEnable |= 0b_1000_0000;

                        break;
                    case 180:
                        buttonsRight |= 0b_0100_0000;
                        tapEnable |= 0b_0100_0000;

                        buttonsRight &= ~0b_1000_0000;
                        tapEnable &= ~0b_1000_0000;

                        break;
                    case 270:
                        buttonsRight |= 0b_0100_0000;
                        tapEnable &= ~0b_0100_0000;

                        buttonsRight |= 0b_1000_0000;
                        tapEnable |= 0b_1000_0000;

                        break;
                }
             
                device.SetLongProperty(SynDeviceProperty.SP_ButtonsRight, buttonsRight);
                device.SetLongProperty(SynDeviceProperty.SP_TapEnable, tapEnable);

                // Edge motion receives the raw angle number itself.
                device.SetLongProperty(SynDeviceProperty.SP_EdgeMotionEnable, Angle);

                api.PersistState(0);
            }
        }

        #endregion
    }
}
