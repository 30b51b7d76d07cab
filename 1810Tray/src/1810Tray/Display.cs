/*
 * Wraps user32 display calls to count monitors attached to the desktop, list and change screen
 * resolutions, read and set rotation of the current display, and clone or reset a second display.
 * Methods build their own DISPLAY_DEVICE or DEVMODE, fill it through EnumDisplayDevices or
 * EnumDisplaySettings, edit selected fields, and, when changing settings, pass it to
 * ChangeDisplaySettings or ChangeDisplaySettingsEx. The dmFields bits tell Windows which edited
 * fields to honour. No state is shared between calls, so the static methods can be used in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace _1810Tray
{
    class Display
    {
        /// <summary>
        /// CDS_TEST makes ChangeDisplaySettings only validate a mode without applying it.
        /// CDS_UPDATEREGISTRY applies the mode and stores it in the registry so it persists.
        /// </summary>
        private const int CDS_TEST = 2;
        private const int CDS_UPDATEREGISTRY = 1;
        private const int DISP_CHANGE_SUCCESSFUL = 0;
        /// <summary>
        /// The DM_ values are dmFields bits: 0x100000 marks dmPelsHeight, 0x80000 marks dmPelsWidth
        /// and 0x20 marks the position. Fields whose bit is clear are ignored by the change call.
        /// </summary>
        private const int DM_HEIGHT = 1048576;
        private const int DM_WIDTH = 524288;
        private const int DM_POSITION = 32;
        /// <summary>
        /// StateFlags bit that is set for adapters that are part of the desktop; DisplayCount and
        /// DoCloneDisplay filter on it.
        /// </summary>
        private const int DISPLAY_DEVICE_ATTACHED_TO_DESKTOP = 1;
        public const int DISPLAY_DEVICE_MIRRORING_DRIVER = 8;
        /// <summary>
        /// Passed as the mode number to EnumDisplaySettings, this returns the mode currently in use
        /// rather than an entry from the mode list.
        /// </summary>
        public const int ENUM_CURRENT_SETTINGS = -1;


        #region User32.DLL

        /// <summary>
        /// DISPLAY_DEVICE is a class, so it is marshalled by reference, and [In, Out] copies the
        /// fields Windows writes back into the object. The string sizes are inline character
        /// buffers and must match the native layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class DISPLAY_DEVICE
        {
            /// <summary>
            /// Must hold the marshalled size of the structure before each EnumDisplayDevices call,
            /// as DisplayCount and DoCloneDisplay set it.
            /// </summary>
            public int cb = 0;
            //   <field name="cb"               type="DWORD" />
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string DeviceName = new string(' ', 32);
            //   <field name="DeviceName"       type="TCHAR[32]" />
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string DeviceString = new string(' ', 128);
            //   <field name="DeviceString"     type="TCHAR[128]" />
            public int StateFlags = 0;
            //   <field name="StateFlags"       type="DWORD" />
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string DeviceID = new string(' ', 128);
            //   <field name="DeviceID"         type="TCHAR[128]" />
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string DeviceKey = new string(' ', 128);
            //   <field name="DeviceKey"        type="TCHAR[128]" />
        } // DISPLAY_DEVICE
        /// <summary>
        /// Passing IntPtr.Zero as lpDevice enumerates adapters by index. The call returns false
        /// once iDevNum is past the last one, which ends the enumeration loops below.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool EnumDisplayDevices(IntPtr lpDevice,
           int iDevNum, [In, Out] DISPLAY_DEVICE lpDisplayDevice, int dwFlags);


        /// <summary>
        /// Mirrors the display variant of the Win32 DEVMODE field by field in sequential order. The
        /// position union is flattened to dmPositionX and dmPositionY. Reordering or dropping a
        /// field shifts every later field to the wrong offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DEVMODE
        {
            //      <field name="dmDeviceName"        type="wchar_t[CCHDEVICENAME]" />
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmDeviceName;
            //      <field name="dmSpecVersion"       type="WORD" />
            //      <field name="dmDriverVersion"     type="WORD" />
            //      <field name="dmSize"              type="WORD" />
            //      <field name="dmDriverExtra"       type="WORD" />
            //      <field name="dmFields"            type="DWORD" />
            //      <field name="dmPosition"          type="POINTL" />
            public short dmSpecVersion;
            public short dmDriverVersion;
            public short dmSize;
            public short dmDriverExtra;
            public int dmFields;
            /// <summary>
            /// The desktop coordinates of the device's top-left corner, honoured only when
            /// DM_POSITION is set in dmFields.
            /// </summary>
            public int dmPositionX;
            public int dmPositionY;
            // <group>
            // <field name="dmDisplayOrientation" type="DWORD" />
            // <field name="dmDisplayFixedOutput" type="DWORD" />DM_COLLATE
            // </group>
            // <group>
            // <field name="dmColor"             type="short" />
            // <field name="dmDuplex"            type="short" />
            // <field name="dmYResolution"       type="short" />
            // <field name="dmTTOption"          type="short" />
            // <field name="dmCollate"           type="short" />
            // <field name="dmFormName"          type="wchar_t[CCHFORMNAME]" />
            // <field name="dmLogPixels"         type="WORD" />
            // <field name="dmBitsPerPel"        type="WORD" />
            // <field name="dmPelsWidth"         type="DWORD" />
            // <field name="dmPelsHeight"        type="DWORD" />
            // <field name="dmDisplayFlags"      type="DWORD" />
            // <field name="dmDisplayFrequency"  type="DWORD" />
            // <field name="dmICMMethod"         type="DWORD" />
            // <field name="dmICMIntent"         type="DWORD" />
            // <field name="dmMediaType"         type="DWORD" />
            // <field name="dmDitherType"        type="DWORD" />
            // <field name="dmReserved1"         type="DWORD" />
            // <field name="dmReserved2"         type="DWORD" />
            // <field name="dmPanningWidth"      type="DWORD" />
            // <field name="dmPanningHeight"     type="DWORD" />
            public Orientation dmDisplayOrientation;
            public int dmDisplayFixedOutput;
            public short dmColor;
            public short dmDuplex;
            public short dmYResolution;
            public short dmTTOption;
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmFormName;
            public short dmLogPixels;
            public short dmBitsPerPel;
            /// <summary>
            /// These hold the pixel size of the mode. SetOrientation swaps them when the rotation
            /// changes by an odd number of quarter turns.
            /// </summary>
            public int dmPelsWidth;
            public int dmPelsHeight;
            public int dmDisplayFlags;
            public int dmDisplayFrequency;
            public int dmICMMethod;
            public int dmICMIntent;
            public int dmMediaType;
            public int dmDitherType;
            public int dmReserved1;
            public int dmReserved2;
            public int dmPanningWidth;
            public int dmPanningHeight;
        }

        /// <summary>
        /// modeNum is either an index counted from 0 through the mode list or
        /// ENUM_CURRENT_SETTINGS. The call returns false past the last mode, and the loops below
        /// stop on that.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool EnumDisplaySettings(string devName, int modeNum, ref DEVMODE devmode);
        // <function name="ChangeDisplaySettingsA" entrypoint="ChangeDisplaySettingsA" kind="com">
        // <returns type="DISP_CHANGE" />
        // <param name="lpDevMode" type="DEVMODE" attrib="Out,Optional" marshal="AnsiStructure" />
        // <param name="dwflags" type="DWORD" />
        // </function>
        [DllImport("user32.dll")]
        public static extern int ChangeDisplaySettings(ref DEVMODE devmode, int flags);

        // <function name="ChangeDisplaySettingsExA" entrypoint="ChangeDisplaySettingsExA" kind="com">
        // <returns type="DISP_CHANGE" />
        // <param name="lpDevMode" type="DEVMODE" attrib="Out" marshal="AnsiStructure" />
        // <param name="hwnd" type="HWND" />
        // <param name="dwflags" type="DWORD" />
        // <param name="lParam" type="LPVOID" />
        // </function>

        [DllImport("user32.dll")]
        private static extern DISP_CHANGE ChangeDisplaySettingsEx(string lpszDeviceName, ref DEVMODE lpDevMode, IntPtr hwnd, uint dwflags, IntPtr lParam);

        // <function name="ChangeDisplaySettingsExA" entrypoint="ChangeDisplaySettingsExA" kind="com">
        // <returns type="DISP_CHANGE" />
        // <param name="lpDevMode" type="DEVMODE" attrib="Out,Optional" marshal="AnsiStructure" />
        // <param name="hwnd" type="HWND" />
        // <param name="dwflags" type="DWORD" />
        // <param name="lParam" type="LPVOID" />
        // </function>

        [DllImport("user32.dll")]
        private static extern DISP_CHANGE ChangeDisplaySettingsEx(string lpszDeviceName, IntPtr lpDevMode, IntPtr hwnd, uint dwflags, IntPtr lParam);
        #endregion


        /// <summary>
        /// Walks adapter indices from 0 until EnumDisplayDevices fails, counting those flagged as
        /// attached to the desktop. For example, three adapters with two attached give 2. One
        /// structure is reused, because only the flags of the current call are read.
        /// </summary>
        public static int DisplayCount()
        {
            bool more = true;
            int devNum = 0;
            DISPLAY_DEVICE d = new DISPLAY_DEVICE();
            d.cb = Marshal.SizeOf(d);
            int count = 0;
            while (more)
            {
                more = EnumDisplayDevices(IntPtr.Zero, devNum++, d, 0);
                // The "more &&" keeps the flags left over from the final failed call from being
                // counted.
                if (more && (d.StateFlags & DISPLAY_DEVICE_ATTACHED_TO_DESKTOP) > 0) count++;
            }
            return count;
        }

        /// <summary>
        /// Both public wrappers forward to DoCloneDisplay, which holds the actual settings for the
        /// second display.
        /// </summary>
        public static void CloneDisplay()
        {
            DoCloneDisplay(true);

        }
        public static void UnCloneDisplay()
        {
            DoCloneDisplay(false);
        }
        /// <summary>
        /// Gathers the adapters attached to the desktop, then sends a position, width and height
        /// change for the device named \\.\DISPLAY2 with CDS_UPDATEREGISTRY, so the change
        /// persists. No status is returned to the caller.
        /// </summary>
        public static void DoCloneDisplay(bool clone)
        {
            List<DISPLAY_DEVICE> list = new List<DISPLAY_DEVICE>();
            bool more = true;
            int devNum = 0;
            while (more)
            {
                // A fresh object is made for each index, so every entry added to the list is a
                // separate instance. Reusing one object would make all entries the same reference.
                DISPLAY_DEVICE d = new DISPLAY_DEVICE();
                d.cb = Marshal.SizeOf(d);
                more = EnumDisplayDevices(IntPtr.Zero, devNum++, d, 0);
                if ((d.StateFlags & DISPLAY_DEVICE_ATTACHED_TO_DESKTOP) > 0) list.Add(d);
            }
            DEVMODE mode = default(DEVMODE);
            if (clone)
            {
                #region Clone Display
                // Only these three bits are set, so Windows reads position and size from the
                // otherwise zeroed mode and ignores the rest.
                mode.dmFields = DM_POSITION | DM_WIDTH | DM_HEIGHT;
                // This copies the primary screen's pixel size. For example, a 1920x1080 primary
                // makes DISPLAY2 1920x1080 at (0,0), covering the same desktop area as the
                // primary.
                mode.dmPelsWidth = Screen.PrimaryScreen.Bounds.Width;
                mode.dmPelsHeight = Screen.PrimaryScreen.Bounds.Height;
                mode.dmPositionX = 0;
                mode.dmPositionY = 0;
                const string screensToClone = "\\\\.\\DISPLAY2";
                ChangeDisplaySettingsEx(screensToClone, ref mode, IntPtr.Zero, CDS_UPDATEREGISTRY, IntPtr.Zero);
                #endregion
            }
            else
            {
                #region UnClone Display
                // The same device receives zero width and height, still at position (0,0), with
                // the same persisting flag.
                mode.dmFields = DM_POSITION | DM_WIDTH | DM_HEIGHT;
                mode.dmPelsWidth = 0;
                mode.dmPelsHeight = 0;
                mode.dmPositionX = 0;
                mode.dmPositionY = 0;
                const string screensToClone = "\\\\.\\DISPLAY2";
                ChangeDisplaySettingsEx(screensToClone, ref mode, IntPtr.Zero, CDS_UPDATEREGISTRY, IntPtr.Zero);
                #endregion
            }
        }

        /// <summary>
        /// Status codes returned by ChangeDisplaySettingsEx: 0 means success, 1 means a restart is
        /// needed, and negative values are errors.
        /// </summary>
        private enum DISP_CHANGE
        {
            Successful = 0,
            Restart = 1,
            Failed = -1,
            BadMode = -2,
            NotUpdated = -3,
            BadFlags = -4,
            BadParam = -5,
            BadDualView = -6,
        }
        /// <summary>
        /// The enum is int-based, so it fills the DWORD slot of dmDisplayOrientation. Odd values
        /// are quarter turns that exchange width and height, which SetOrientation relies on.
        /// </summary>
        public enum Orientation
        {
            DMDO_DEFAULT = 0,
            DMDO_90 = 1,
            DMDO_180 = 2,
            DMDO_270 = 3
        }
        /// <summary>
        /// Enumerates every mode index of the current display until EnumDisplaySettings fails. Each
        /// mode is formatted as width "x" height, and the result is a list of distinct sizes in
        /// first-seen order.
        /// </summary>
        public static List<string> GetAllScreenRes()
        {
            DEVMODE mode = new DEVMODE();

            int index =0;
            List<string> result = new List<string>();
            while (EnumDisplaySettings(null, index, ref mode))
            {
                string display = mode.dmPelsWidth + "x" + mode.dmPelsHeight;
                index++;
                // Modes that differ only in colour depth or refresh rate give the same text. For
                // example, 1920x1080 at 60 Hz and at 75 Hz yield one "1920x1080" entry.
                if (!result.Contains(display)) result.Add(display);
            }
            return result;
        }
        /// <summary>
        /// Runs the mode enumeration to its end, then overwrites the width and height with the
        /// requested size and flags only those two fields. It asks Windows with CDS_TEST whether
        /// the mode would work, returning true only on DISP_CHANGE_SUCCESSFUL and changing nothing.
        /// </summary>
        public static bool checkScreenRes(int sgWidth, int sgHeight)
        {
            bool hasNext = true;
            int itr = 0;
            DEVMODE mode = new DEVMODE();

            while (hasNext)
            {
                hasNext = EnumDisplaySettings("", itr, ref mode);
                itr++;
            }
            mode.dmFields = DM_WIDTH | DM_HEIGHT;
            mode.dmPelsWidth = sgWidth;
            mode.dmPelsHeight = sgHeight;
            return (ChangeDisplaySettings(ref mode, CDS_TEST) == DISP_CHANGE_SUCCESSFUL);
        }
        /// <summary>
        /// Prepares the mode exactly as checkScreenRes does, and applies it with CDS_UPDATEREGISTRY
        /// only if the CDS_TEST call succeeds. An unsupported size therefore leaves the display
        /// unchanged.
        /// </summary>
        public static void ChangeScreenRes(int sgWidth, int sgHeight)
        {
            bool hasNext = true;
            int itr = 0;
            DEVMODE mode = new DEVMODE();

            while (hasNext)
            {
                hasNext = EnumDisplaySettings("", itr, ref mode);
                itr++;
            }
            mode.dmFields = DM_WIDTH | DM_HEIGHT;
            mode.dmPelsWidth = sgWidth;
            mode.dmPelsHeight = sgHeight;
            if (ChangeDisplaySettings(ref mode, CDS_TEST) == DISP_CHANGE_SUCCESSFUL)
                ChangeDisplaySettings(ref mode, CDS_UPDATEREGISTRY);
        }

        /// <summary>
        /// dmSize tells Windows which DEVMODE version is passed, and the two strings are given 32
        /// NUL characters to fill their inline buffers. If the query fails, DMDO_DEFAULT is
        /// returned, which cannot be told apart from an unrotated display.
        /// </summary>
        public static Orientation GetOrientation()
        {

            DEVMODE mode = new DEVMODE();
            mode.dmDeviceName = new String(new char[32]);
            mode.dmFormName = new String(new char[32]);
            mode.dmSize = (short)Marshal.SizeOf(mode);

            if (EnumDisplaySettings(null, ENUM_CURRENT_SETTINGS, ref mode))
            {
                return mode.dmDisplayOrientation;
            }
            return Orientation.DMDO_DEFAULT;
        }

        /// <summary>
        /// Reads the current mode, adjusts width and height for the new rotation, and applies it
        /// only if the rotation actually differs.
        /// </summary>
        public static void SetOrientation(Orientation orientation)
        {
            DEVMODE mode = new DEVMODE();
            mode.dmDeviceName = new String(new char[32]);
            mode.dmFormName = new String(new char[32]);
            mode.dmSize = (short)Marshal.SizeOf(mode);

            if (EnumDisplaySettings(null, ENUM_CURRENT_SETTINGS, ref mode))
            {
                // An odd sum means the turn crosses between landscape and portrait. For example,
                // DMDO_DEFAULT (0) to DMDO_90 (1) sums to 1, so 1920x1080 becomes 1080x1920.
                // DMDO_90 to DMDO_270 sums to 4, so no swap happens.
                if (((int)mode.dmDisplayOrientation + (int)orientation) % 2 == 1)
                {
                    int iTemp = mode.dmPelsHeight;
                    mode.dmPelsHeight = mode.dmPelsWidth;
                    mode.dmPelsWidth = iTemp;
                }

                if (mode.dmDisplayOrientation != orientation)
                {
                    mode.dmDisplayOrientation = orientation;
                    // Flag 0 applies the change dynamically without writing it to the registry.
                    ChangeDisplaySettings(ref mode, 0);
                }

            }
        }
    }
}
