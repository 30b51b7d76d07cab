// Stand-in for the WinRing0 driver wrapper OpenLibSys.Ols: a laptop's embedded controller and the CPU's
// model specific registers, kept in ols.txt in the program folder (lines "ec 0x55 0x20" and
// "msr 0x19C 0x00370000 0x00000000 [core mask]"; a msr line without a mask holds for every core; a line
// "stall": the controller takes a command byte and then stays busy).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace OpenLibSys
{
    public class Ols
    {
        public enum Status { NO_ERROR, DLL_NOT_FOUND, DLL_INCORRECT_VERSION, DLL_INITIALIZE_ERROR }

        public enum OlsDllStatus
        {
            OLS_DLL_NO_ERROR, OLS_UNSUPPORTED_PLATFORM, OLS_DRIVER_NOT_LOADED, OLS_DLL_DRIVER_NOT_FOUND,
            OLS_DLL_DRIVER_UNLOADED, OLS_DLL_DRIVER_NOT_LOADED_ON_NETWORK, OLS_DLL_UNKNOWN_ERROR
        }

        const byte ReadCommand = 0x80, WriteCommand = 0x81;
        const ulong AllCores = 0;

        readonly string file = Path.Combine(Path.GetDirectoryName(typeof(Ols).Assembly.Location), "ols.txt");
        readonly byte[] ec = new byte[256];
        readonly Dictionary<Tuple<uint, ulong>, ulong> msr = new Dictionary<Tuple<uint, ulong>, ulong>();
        string loaded;
        byte command, address, data;
        bool haveAddress, stall;

        public Ols()
        {
            if (!File.Exists(file))
                File.WriteAllText(file, "ec 0x55 0x20\nmsr 0x19C 0x00370000 0x00000000\nmsr 0x199 0x00000020 0x00000000\n");
            Load();
        }

        /// <summary>
        /// This stub always reports success, while the real Ols returns the status of loading the
        /// WinRing0 library.
        /// </summary>
        public uint GetStatus() { return (uint)Status.NO_ERROR; }

        public uint GetDllStatus() { return (uint)OlsDllStatus.OLS_DLL_NO_ERROR; }

        /// <summary>
        /// Port access here goes to a file-backed model that only handles ports 0x62 and 0x66,
        /// whereas the real call reads the hardware port.
        /// </summary>
        public byte ReadIoPortByte(ushort port)
        {
            Load();
            if (port == 0x62) return data;
            return (byte)(stall && command != 0 ? 0x02 : 0); // status port 0x66: input buffer full while stalled in a command
        }

        public void WriteIoPortByte(ushort port, byte value)
        {
            if (port == 0x66)
            {
                command = value;
                haveAddress = false;
                return;
            }
            if (port != 0x62) return;
            if (!haveAddress)
            {
                address = value;
                haveAddress = true;
                if (command == ReadCommand)
                {
                    Load();
                    data = ec[address];
                    command = 0;
                }
            }
            else if (command == WriteCommand)
            {
                ec[address] = value;
                command = 0;
                Save();
            }
        }

        /// <summary>
        /// Returns 1 even for a register it does not hold, with zero as the value, whereas the real
        /// call returns 0 when the read fails.
        /// </summary>
        public int RdmsrPx(uint index, ref uint eax, ref uint edx, UIntPtr affinityMask)
        {
            Load();
            ulong value;
            if (!msr.TryGetValue(Tuple.Create(index, affinityMask.ToUInt64()), out value))
                msr.TryGetValue(Tuple.Create(index, AllCores), out value);
            eax = (uint)value;
            edx = (uint)(value >> 32);
            return 1;
        }

        public int WrmsrPx(uint index, uint eax, uint edx, UIntPtr affinityMask)
        {
            Load();
            msr[Tuple.Create(index, affinityMask.ToUInt64())] = ((ulong)edx << 32) | eax;
            Save();
            return 1;
        }

        /// <summary>
        /// Uses the Stopwatch timestamp, not the processor's time stamp counter that the real Rdtsc
        /// reads.
        /// </summary>
        public int Rdtsc(ref uint eax, ref uint edx)
        {
            ulong ticks = (ulong)Stopwatch.GetTimestamp();
            eax = (uint)ticks;
            edx = (uint)(ticks >> 32);
            return 1;
        }

        void Load()
        {
            string text = File.ReadAllText(file);
            if (text == loaded) return;
            loaded = text;
            Array.Clear(ec, 0, ec.Length);
            msr.Clear();
            stall = false;
            foreach (string line in text.Split('\n'))
            {
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length >= 3 && f[0] == "ec")
                    ec[Hex(f[1])] = (byte)Hex(f[2]);
                else if (f.Length >= 4 && f[0] == "msr")
                    msr[Tuple.Create((uint)Hex(f[1]), f.Length > 4 ? Hex(f[4]) : AllCores)] = (Hex(f[3]) << 32) | Hex(f[2]);
                else if (f.Length == 1 && f[0] == "stall")
                    stall = true;
            }
        }

        void Save()
        {
            var lines = new List<string>();
            if (stall) lines.Add("stall");
            for (int i = 0; i < ec.Length; i++)
                if (ec[i] != 0) lines.Add(string.Format("ec 0x{0:X2} 0x{1:X2}", i, ec[i]));
            foreach (var m in msr)
                lines.Add(string.Format("msr 0x{0:X} 0x{1:X8} 0x{2:X8}", m.Key.Item1, (uint)m.Value, (uint)(m.Value >> 32))
                    + (m.Key.Item2 == AllCores ? "" : string.Format(" 0x{0:X}", m.Key.Item2)));
            loaded = string.Join("\n", lines) + "\n";
            File.WriteAllText(file, loaded);
        }

        static ulong Hex(string s)
        {
            return ulong.Parse(s.Replace("0x", "").Replace("0X", ""), NumberStyles.HexNumber);
        }
    }
}
