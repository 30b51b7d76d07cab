/*
 * Drives a fan by writing a speed byte to an embedded-controller register over raw I/O ports
 * through the Ols object. InitPlugin opens a registry key that holds two comma-separated lists of
 * seven hex bytes and the register number. One list is used when the power line reports Online and
 * the other otherwise. SetSpeed picks a list, indexes it with the requested FanSpdIdx and passes
 * that byte to WriteEC, which waits for the controller before each of its port writes. InitPlugin
 * must run before any other member, since it sets both ols and rKey.
 */
using OpenLibSys;
using Microsoft.Win32;
using System;
using System.Threading;
using System.Windows.Forms;

namespace FanspeedControlPlugin
{
    public class FanSpeedController : IFanSpeedController
    {
        private Ols ols;
        /// <summary>
        /// Filled from the configured lists on the first FanSpdHex call and shared by all instances
        /// for the rest of the process.
        /// </summary>
        public static byte[] DcFanSpdHex;
        public static byte[] AcFanSpdHex;

        public string configuredFanSpeedsDC;
        public string configuredFanSpeedsAC;
        public string configuredFanSpeedPort;
        public byte fanSpeedPort;
        public string defaultDCs = "0x1F, 0xAD, 0x66, 0x20, 0x07, 0x98, 0x00";
        public string defaultACs = "0x1F, 0xA7, 0x9E, 0x8A, 0x13, 0x00, 0x00";
        public string defaultFanSpeedPort = "0x55";

        private RegistryKey rKey;
        public void InitPlugin(Ols openLibSys)
        {
            ols = openLibSys;
            rKey = Registry.LocalMachine.CreateSubKey("Software").CreateSubKey("Solvolio").CreateSubKey("1810tray");

            readConfig();
        }

        private void readConfig()
        {
            configuredFanSpeedsDC = ReadSetting("fanspddc", defaultDCs);
            configuredFanSpeedsAC = ReadSetting("fanspdac", defaultACs);
            configuredFanSpeedPort = ReadSetting("fanspeedport", defaultFanSpeedPort);
            // For example "0x55" becomes "55" and parses as hex to 85; text that is not hex throws
            // FormatException.
            fanSpeedPort = Convert.ToByte(configuredFanSpeedPort.Replace("0x", "").Trim(), 16);
        }

        public string ReadSetting(string ValueName, string Default)
        {
            object s = rKey.GetValue(ValueName);
            // A missing value is written back with its default, so the key is filled in on first
            // use; any other stored value is returned through ToString.
            if (s == null)
            {
                rKey.SetValue(ValueName, Default);
                return Default;
            } 
            else {
                return s.ToString();
            }

        }

        public static void Main()
        {
            FanSpeedController fsc = new FanSpeedController();
            fsc.InitPlugin(null);
            fsc.ShowSettings();
        }

        public void ShowSettings()
        {
            // The dialog is modal, so readConfig runs only after it closes and picks up whatever
            // is then stored under the key.
            new Settings(this, rKey).ShowDialog();
            readConfig();
        }

		public bool HasSettings()
		{
			return true;
		}

        public bool SetSpeed(FanSpdIdx fanspeed)
        {
            int AC = 0;
            // Offline and Unknown both fall through to the DC table.
            if (SystemInformation.PowerStatus.PowerLineStatus == PowerLineStatus.Online)
            {
                AC = 1;
            }

            byte spd = FanSpdHex(AC, fanspeed);

            return SetFanSpeed(spd);
        }

        public byte FanSpdHex(int AC, FanSpdIdx idx)
        {
            if (DcFanSpdHex == null) 
            {
                DcFanSpdHex = new byte[7];
                int count = 0;   //assume 7
                // Each entry fills the next slot; more than seven entries throw
                // IndexOutOfRangeException, and fewer leave the remaining slots zero.
                foreach (string s in configuredFanSpeedsDC.Split(','))
                {
                    DcFanSpdHex[count++] = Convert.ToByte(s.Replace("0x", "").Trim(), 16);
                }
            }
            if (AcFanSpdHex == null) 
            {
                AcFanSpdHex = new byte[7];
                int count = 0;   //assume 7
                foreach (string s in configuredFanSpeedsAC.Split(','))
                {
                    AcFanSpdHex[count++] = Convert.ToByte(s.Replace("0x", "").Trim(), 16);
                }
            }


            if (AC != 0) {
                // The enum value is used directly as the array index, so it must lie in 0..6.
                return AcFanSpdHex[(int)idx];
            }
                return DcFanSpdHex[(int)idx];           
        }


        public bool SetFanSpeed(byte Speed)
        {
            return WriteEC(Speed, fanSpeedPort);
        }

        private bool WaitEC(ushort iPort, Byte bVal)
        {
            // Polls up to 300 times with a 1 ms sleep, so it gives up after at least about 300 ms;
            // it succeeds as soon as every bit in bVal reads clear.
            for (int i = 0; i < 300; i++)
            {
                byte status = ols.ReadIoPortByte(iPort);
                if (Convert.ToBoolean((status & bVal)) == false) 
                    return true;
                Thread.Sleep(1);
            }
            return false;
        }

        private bool WaitWriteEC()
        {
            return WaitEC(0x66, 0x02);
        }
 
        private bool WaitReadEC()
        {
            return WaitEC(0x66, 0x01);
        }

        public bool WriteEC(byte bValue, byte iPort)
        {
            // Each of the three writes waits first, and a timeout returns false at once, possibly
            // after earlier bytes were already sent.
            if (WaitWriteEC())
                ols.WriteIoPortByte(0x66, 0x81);
            else
                return false;
            if (WaitWriteEC()) 
                ols.WriteIoPortByte(0x62, iPort);
            else
                return false;
            if (WaitWriteEC()) 
                ols.WriteIoPortByte(0x62, bValue);
            else
                return false;

            return true;
        }

        public byte ReadEC(byte iPort)
        {
            if (WaitWriteEC())
                ols.WriteIoPortByte(0x66, 0x80);
            else
                throw new TimeoutException("embedded controller busy");
            if (WaitWriteEC())
                ols.WriteIoPortByte(0x62, iPort);
            else
                throw new TimeoutException("embedded controller busy");
            // The first two waits throw on timeout, but a timeout here returns 0x00, which cannot
            // be told apart from a register that really holds zero.
            if (WaitReadEC())
            {
                return ols.ReadIoPortByte(0x62);
            }
            return 0x00;
        }
    }
}
