/*
 * Gives the tray program port and MSR access through the shared ols instance, so InitIO must
 * succeed before any other member runs. Embedded controller registers are reached by a handshake
 * on ports 0x66 and 0x62, with each step guarded by status polling. Temperature, VID and counter
 * values come from MSRs on the first core, and also on the second unless corecount is 1. CheckVID
 * records the highest and lowest VID seen in static fields and clamps through SetVID. AddLog keeps
 * a bounded in-memory log and can also append it to a file.
 */
using System;
using System.Linq;
using System.Threading;
using System.IO;

namespace _1810Tray
{
    class IO
    {
        /// <summary>
        /// OPLS.dll wrapper
        /// </summary>
        public static OpenLibSys.Ols ols;
        
        /// <summary>
        /// GetCoreTemp subtracts the MSR temperature field from this value; while it stays 0 the
        /// byte result wraps, so a field of 35 gives 221.
        /// </summary>
        public static int tjMax = 0;

        /// <summary>
        /// Only the value 1 skips the second-core reads and writes in GetCoreTemp and SetVID; any
        /// other value, including the default 0, touches both cores.
        /// </summary>
        public static int corecount;

        /// <summary>
        /// highest VID found on device
        /// </summary>
        public static uint HighestVIDfound = 0;
        /// <summary>
        /// lowest VID found on device
        /// </summary>
        public static uint lowestVIDfound = 255;

        /// <summary>
        /// the maximal allowed VID for our device
        /// </summary>
        private static uint _MaximalVIDOverwrite = 0;

        /// <summary>
        /// Sets the Maximal VID Overwrite 
        /// </summary>
        public static uint MaximalVIDOverwrite
        {
            set { _MaximalVIDOverwrite = value; }
        }

        /// <summary>
        /// the maximal allowed VID for our device
        /// </summary>
        private static uint _MaximalVID = 0;

        /// <summary>
        /// Sets the Maximal VID 
        /// </summary>
        public static uint MaximalVID
        {
            set { _MaximalVID = value; }
        }

        /// <summary>
        /// Used Sybsystem VID
        /// </summary>
        public static uint maxvid
        {
            get
            {
                // A nonzero override wins. If neither setter has been called the result is 0, and
                // CheckVID then writes any nonzero VID back as 0.
                if (_MaximalVIDOverwrite != 0)
                    return _MaximalVIDOverwrite;
                return _MaximalVID;
            }
        }

        /// <summary>
        /// set the CPU to the highest VID found
        /// </summary>
        public static bool VidBoost = false;
        /// <summary>
        /// flags for using debug mode
        /// </summary>
        public static bool logtoFile = false;
        /// <summary>
        /// contents of the debug log
        /// </summary>
        public static string logfile = "";

        /// <summary>
        /// Single-bit masks (bit 0 and bit 1) passed to the Px calls, so that each MSR access runs
        /// on the first or the second core.
        /// </summary>
        static readonly UIntPtr firstCore = new UIntPtr(1);
        static readonly UIntPtr secondCore = new UIntPtr(2);

        /// <summary>
        /// initialize the OLS Wrapper
        /// </summary>
        /// <returns></returns>
        public static bool InitIO()
        {
            // Every other member dereferences ols without a null check.
            ols = new OpenLibSys.Ols();

            // Only the listed codes abort with a message box and false; any other value falls
            // through to the driver status check below.
            switch (ols.GetStatus())
            {
                case (uint)OpenLibSys.Ols.Status.DLL_NOT_FOUND:
                    System.Windows.Forms.MessageBox.Show("Status Error!! DLL_NOT_FOUND");
                    return false;
                case (uint)OpenLibSys.Ols.Status.DLL_INCORRECT_VERSION:
                    System.Windows.Forms.MessageBox.Show("Status Error!! DLL_INCORRECT_VERSION");
                    return false;
                case (uint)OpenLibSys.Ols.Status.DLL_INITIALIZE_ERROR:
                    System.Windows.Forms.MessageBox.Show("Status Error!! DLL_INITIALIZE_ERROR");
                    return false;
            }

            switch (ols.GetDllStatus())
            {
                case (uint)OpenLibSys.Ols.OlsDllStatus.OLS_DRIVER_NOT_LOADED:
                    System.Windows.Forms.MessageBox.Show("DLL Status Error!! OLS_DRIVER_NOT_LOADED");
                    return false;
                case (uint)OpenLibSys.Ols.OlsDllStatus.OLS_UNSUPPORTED_PLATFORM:
                    System.Windows.Forms.MessageBox.Show("DLL Status Error!! OLS_UNSUPPORTED_PLATFORM");
                    return false;
                case (uint)OpenLibSys.Ols.OlsDllStatus.OLS_DLL_DRIVER_NOT_FOUND:
                    System.Windows.Forms.MessageBox.Show("DLL Status Error!! OLS_DLL_DRIVER_NOT_FOUND");
                    return false;
                case (uint)OpenLibSys.Ols.OlsDllStatus.OLS_DLL_DRIVER_UNLOADED:
                    System.Windows.Forms.MessageBox.Show("DLL Status Error!! OLS_DLL_DRIVER_UNLOADED");
                    return false;
                case (uint)OpenLibSys.Ols.OlsDllStatus.OLS_DLL_DRIVER_NOT_LOADED_ON_NETWORK:
                    System.Windows.Forms.MessageBox.Show("DLL Status Error!! DRIVER_NOT_LOADED_ON_NETWORK");
                    return false;
                case (uint)OpenLibSys.Ols.OlsDllStatus.OLS_DLL_UNKNOWN_ERROR:
                    System.Windows.Forms.MessageBox.Show("DLL Status Error!! OLS_DLL_UNKNOWN_ERROR");
                    return false;
            }

            return true;
        }

        /// <summary>
        /// wait for the embedded controller
        /// </summary>
        /// <param name="iPort"></param>
        /// <param name="bVal"></param>
        /// <returns></returns>
        static bool WaitEC(UInt16 iPort, byte bVal)
        {
            int cnt;
            byte bTemp;
            // Polls up to 300 times with a 1 ms sleep between reads, so a controller that stays
            // busy costs at least about 300 ms before false. It returns true as soon as every bit
            // in bVal reads clear.
            for (cnt = 0; cnt < 300; cnt++)
            {
                bTemp = ols.ReadIoPortByte(iPort);
                if (!Convert.ToBoolean(bTemp & bVal))
                    return true;
                Thread.Sleep(1);
            }
            return false;
        }
        static bool WaitWriteEC()
        {
            return WaitEC(0x66, 0x02);
        }

        static bool WaitReadEC()
        {
            return WaitEC(0x66, 0x01);
        }

        public static bool WriteEC(byte bValue, byte iPort)
        {
            // Each of the three bytes needs its own wait (bit 0x02 clear). A timeout returns false
            // at that step, after any earlier bytes have already gone to the controller.
            if (WaitWriteEC())
            {
                // write the Write EC Command to the ec port (0x66)
                ols.WriteIoPortByte(0x66, 0x81);
            }
            else
                return false;

            if (WaitWriteEC())
            {
                // write the parameter (which address to write) to the write port (0x62);
                ols.WriteIoPortByte(0x62, iPort);
            }
            else
                return false;

            if (WaitWriteEC())
            {
                // write the value to the write port.
                ols.WriteIoPortByte(0x62, bValue);
            }
            else
                return false;
            return true;
        }
        public static byte ReadEC(byte iPort)
        {
            // The first two handshake steps throw TimeoutException, whereas WriteEC returns false
            // at the same points.
            if (WaitWriteEC())
            {
                //set read command
                ols.WriteIoPortByte(0x66, 0x80);
            }
            else
                throw new TimeoutException("embedded controller busy");
            if (WaitWriteEC())
            {
                // write the parameter (which address to read) to the write port (0x62);
                ols.WriteIoPortByte(0x62, iPort);
            }
            else
                throw new TimeoutException("embedded controller busy");

            if (WaitReadEC())
            {
                // read the result
                return ols.ReadIoPortByte(0x62);
            }
            // A timeout on the final wait (bit 0x01 clear) yields 0, which callers cannot tell
            // apart from a register that really holds 0.
            return 0;
        }

        /// <summary>
        /// read the core temperature via the MSR
        /// </summary>
        /// <returns>core temp</returns>
        public static byte GetCoreTemp()
        {
            uint nEax = 0;
            uint nEdx = 0;
            // The field in bits 16 to 23 of EAX is subtracted from tjMax; for example, tjMax 100
            // and a field of 35 give 65.
            ols.RdmsrPx(0x19C, ref nEax, ref nEdx, firstCore);
            nEax &= 0xFF0000;
            nEax >>= 16;
            // int minus uint is computed as long and then truncated to a byte, so a field above
            // tjMax wraps instead of going negative.
            byte mx = (byte)(tjMax - nEax);

            if (corecount == 1)
                return mx;

            nEax = 0;
            nEdx = 0;
            ols.RdmsrPx(0x19C, ref nEax, ref nEdx, secondCore);
            nEax &= 0xFF0000;
            nEax >>= 16;
            byte mx2 = (byte)(tjMax - nEax);

            // With two cores, the larger of the two readings is returned.
            if (mx2 > mx)
                return mx2;

            return mx;
        }

        /// <summary>
        /// returns VID as a String for Display
        /// </summary>
        /// <param name="i">VID</param>
        /// <returns>Display-string</returns>
        public static string GetVIDString(uint i)
        {
            // VID 0 renders as an empty string. Otherwise each step adds 0.0125 to 0.7125, so 1
            // gives "0.7250V" and 63 gives "1.5000V", with the current culture's decimal
            // separator.
            if (i == 0)
                return "";
            return (0.7125 + (i * 0.0125)).ToString("0.0000") + "V";
        }

        /// <summary>
        /// resturns VID from Display-String
        /// </summary>
        /// <param name="i">Display-string</param>
        /// <returns>VID</returns>
        public static uint GetVIDId(string v)
        {
            // Reverse lookup: formats every candidate from 1 to 63 and tests for it as a substring
            // of v. The first hit wins, and 0 is returned when none matches.
            for (uint i = 1; i < 64; i++)
                if (v.Contains(IO.GetVIDString(i)))
                    return i;

            return 0;
        }

        public static void MPREFClear()
        {
            // Zeroes both counter MSRs on the first core, so MPREF and cpuspeedfactor count from
            // this point.
            ols.WrmsrPx(0xE7, 0, 0, firstCore);
            ols.WrmsrPx(0xE8, 0, 0, firstCore);
        }

        public static UInt64 MPREF()
        {
            uint nEax = 0;
            uint nEdx = 0;
            ols.RdmsrPx(0xE7, ref nEax, ref nEdx, firstCore);

            // EDX is widened to 64 bits before the shift, because shifting a uint by 32 would
            // leave it unchanged; EDX 1 and EAX 5 give 4294967301.
            UInt64 nEdxEax = nEdx;
            return ((nEdxEax << 32) + nEax);
        }

        public static UInt64 Rdtsc()
        {
            uint nEax = 0;
            uint nEdx = 0;
            ols.Rdtsc(ref nEax, ref nEdx);

            UInt64 nEdxEax = nEdx;
            return ((nEdxEax << 32) + nEax);
        }

        public static double cpuspeedfactor()
        {
            uint nEax = 0;
            uint nEdx = 0;

            // Returns the 0xE7 count divided by the 0xE8 count. A zero divisor gives Infinity, or
            // NaN when both are 0, as they are right after MPREFClear.
            ols.RdmsrPx(0xE8, ref nEax, ref nEdx, firstCore);
            UInt64 nEdxEax = nEdx;
            UInt64 ntsc = (nEdxEax << 32) + nEax;

            ols.RdmsrPx(0xE7, ref nEax, ref nEdx, firstCore);
            nEdxEax = nEdx;
            UInt64 maxtsc = (nEdxEax << 32) + nEax;

            return maxtsc / (double)ntsc;
        }

        public static void CheckVID()
        {
            uint nEax = 0;
            uint nEdx = 0;

            ols.RdmsrPx(0x199, ref nEax, ref nEdx, firstCore);
            // Only the low byte of EAX is taken as the current VID.
            uint vid = nEax & 255;

            if (vid > HighestVIDfound)
                HighestVIDfound = vid;
            // lowestVIDfound starts at 255 and ignores 0, so it holds the smallest nonzero VID
            // seen.
            if (vid > 0 && vid < lowestVIDfound)
                lowestVIDfound = vid;

            // VidBoost pins both cores to the highest VID seen so far; without it, the VID changes
            // only when it exceeds maxvid.
            if (VidBoost)
                SetVID(HighestVIDfound);
            else if (vid > IO.maxvid)
            {
                if (IO.logtoFile) IO.AddLog("CPU is @ " + IO.GetVIDString(vid) + "!!! Reset to " + IO.GetVIDString(IO.maxvid));
                SetVID(IO.maxvid);
            }
        }

        public static void SetVID(uint vid)
        {
            // Program.UseSetVid turns off every VID write at once.
            if (!Program.UseSetVid)
                return;
           uint nEax = 0;
            uint nEdx = 0;

            ols.RdmsrPx(0x199, ref nEax, ref nEdx, firstCore);
            // The read-modify-write keeps EDX and all of EAX except the low byte. vid is ORed in
            // without a mask, so only values up to 255 stay inside that byte.
            nEax &= 0xFFFFFF00;
            nEax |= vid;
            ols.WrmsrPx(0x199, nEax, nEdx, firstCore);
            
            if (corecount == 1)
                return;

            ols.RdmsrPx( 0x199, ref nEax, ref nEdx, secondCore);
            nEax &= 0xFFFFFF00;
            nEax |= vid;
            ols.WrmsrPx( 0x199, nEax, nEdx, secondCore);
        }

        /// <summary>
        /// writes into log-file
        /// </summary>
        /// <param name="Result"></param>
        public static void ErrLog(string Result)
        {

            DateTime now = DateTime.Now;
            string s = String.Format("{0:T}.{1:d3}", now, now.Millisecond);
            s += "::" + Result + "\r\n";

            // Opens the file beside the executable in append mode and closes it again on every
            // call.
            StreamWriter tw = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\1810trayError.log", true);
            tw.Write(s);
            tw.Close();
        }

        /// <summary>
        /// writes into log-file
        /// </summary>
        /// <param name="Result"></param>
        public static void AddLog(string Result)
        {

            DateTime now = DateTime.Now;
            string s = String.Format("{0:T}.{1:d3}", now, now.Millisecond);
            // The trimmed text goes on the line after the timestamp.
            s += "::\r\n" + Result.Trim();

            // The file gets an entry only when logtoFile is set, but the in-memory log is updated
            // in either case.
            if (logtoFile)
            {
                StreamWriter tw = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\1810tray.log", true);
                tw.Write(s);
                tw.Close();
            }

            // The newest entry goes first, and the older text is cut to its first 32000
            // characters, so the oldest entries drop off the end.
            logfile = s+"\r\n\r\n"+ (logfile.Length > 32000 ? logfile.Substring(0,32000) : logfile);
        }
    }
}
