using System.Runtime.InteropServices;
using System;
using System.IO;
using Microsoft.Win32.SafeHandles;

namespace JoyWarrior
{

	/// <summary>
	/// Finds the first present HID interface whose path contains vid_07c0&amp;pid_1113 and keeps it
	/// open for reading axis registers. If none matches, m_File stays null and JoyHandle stays
	/// zero.
	/// </summary>
	internal class HidJoy
	{
#region Constants
		//message that comes back from the system when you connect/disconnect USB devices
		public const int WM_DEVICECHANGE = 537;

		//message wparams for USB connect/disconnect messages
		public const int DEVICE_ARRIVAL = 0x8000;
		public const int DEVICE_REMOVECOMPLETE = 0x8004;

		//3 flags to use when enumerating USB devices
		protected const int DIGCF_PRESENT = 2;
		protected const int DIGCF_DEVICEINTERFACE = 16;
		protected const int DEVTYP_DEVICEINTERFACE = 5;

		//used to install for window messages from windows looking for USB connect/disconnect
		protected const int DEVICE_NOTIFY_WINDOW_HANDLE = 0;

		protected const uint PURGE_TXABORT = 0x0001;
		protected const uint PURGE_RXABORT = 0x0002;
		protected const uint PURGE_TXCLEAR = 0x0004;
		protected const uint PURGE_RXCLEAR = 0x0008;
		protected const uint GENERIC_READ  = 0x80000000;
		protected const uint GENERIC_WRITE = 0x40000000;
		protected const uint FILE_SHARE_WRITE = 0x2;
		protected const uint FILE_SHARE_READ = 0x1;
		protected const uint FILE_FLAG_OVERLAPPED = 0x40000000;
		protected const uint OPEN_EXISTING = 3;

		protected const uint OPEN_ALWAYS = 4;
		protected const uint ERROR_IO_PENDING = 997;
		protected const uint INFINITE = 0xFFFFFFFF;

		//standard APIS for working with the win32 API.  Mostly hidden from the developer.

		[DllImport("hid.dll", SetLastError = true)]
		protected static extern void HidD_GetHidGuid(out Guid gHid);

		[DllImport("setupapi.dll", SetLastError=true)]
		protected static extern IntPtr SetupDiGetClassDevs(ref Guid gClass, 
			[MarshalAs(UnmanagedType.LPStr)] string strEnumerator, 
			IntPtr hParent, UInt32 nFlags);

		[DllImport("setupapi.dll", SetLastError=true)]
		protected static extern int SetupDiDestroyDeviceInfoList(IntPtr lpInfoSet);

		[DllImport("setupapi.dll", SetLastError=true)]
		protected static extern bool SetupDiEnumDeviceInterfaces(IntPtr lpDeviceInfoSet, UInt32 nDeviceInfoData, 
			ref Guid gClass, UInt32 nIndex, ref DeviceInterfaceData oInterfaceData);

		[DllImport("setupapi.dll", SetLastError = true)]
		protected static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr lpDeviceInfoSet,
			ref DeviceInterfaceData oInterfaceData, IntPtr lpDeviceInterfaceDetailData, UInt32 nDeviceInterfaceDetailDataSize, 
			ref UInt32 nRequiredSize, IntPtr lpDeviceInfoData);

		[DllImport("setupapi.dll", SetLastError = true)]
		protected static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr lpDeviceInfoSet,
			ref DeviceInterfaceData oInterfaceData, ref DeviceInterfaceDetailData oDetailData, UInt32 nDeviceInterfaceDetailDataSize, 
			ref UInt32 nRequiredSize, IntPtr lpDeviceInfoData);

		[DllImport("user32.dll", SetLastError = true)]
		protected static extern IntPtr RegisterDeviceNotification(IntPtr hwnd, DeviceBroadcastInterface oInterface, UInt32 nFlags);

		[DllImport("user32.dll", SetLastError = true)]
		protected static extern bool UnregisterDeviceNotification(IntPtr hHandle);

		[DllImport("hid.dll", SetLastError = true)]
		protected static extern bool HidD_GetPreparsedData(IntPtr hFile, out IntPtr lpData);

		[DllImport("hid.dll", SetLastError = true)]
		protected static extern bool HidD_FreePreparsedData(ref IntPtr pData);

		[DllImport("hid.dll", SetLastError = true)]
		protected static extern int HidP_GetCaps(IntPtr lpData, out HidCaps oCaps);

		[DllImport("kernel32.dll", SetLastError = true)]
		protected static extern IntPtr CreateFile([MarshalAs(UnmanagedType.LPStr)] string strName, uint nAccess, 
			uint nShareMode, IntPtr lpSecurity, uint nCreationFlags, uint nAttributes, IntPtr lpTemplate);

		[DllImport("kernel32.dll", SetLastError = true)]
		protected static extern Int32 CloseHandle(IntPtr hFile);

		public static IntPtr NullHandle = IntPtr.Zero;
		protected static IntPtr InvalidHandleValue = new IntPtr(-1);
#endregion

#region External interface
		
		/// <summary>
		/// The returned handle must later be passed to UnregisterForUsbEvents; notifications arrive
		/// as WM_DEVICECHANGE on hWnd.
		/// </summary>
		public static IntPtr RegisterForUsbEvents(IntPtr hWnd, Guid gClass)
		{
			// register for events that let us know a device was connected or removed
			DeviceBroadcastInterface oInterface = new DeviceBroadcastInterface();

			// Size is the marshalled size, including the 256-character Name buffer.
			oInterface.Size       = Marshal.SizeOf(oInterface);
			oInterface.ClassGuid  = gClass;
			oInterface.DeviceType = DEVTYP_DEVICEINTERFACE;
			oInterface.Reserved   = 0;

			return RegisterDeviceNotification(hWnd, oInterface, DEVICE_NOTIFY_WINDOW_HANDLE);
		}

		public static bool UnregisterForUsbEvents(IntPtr hHandle)
		{
			return UnregisterDeviceNotification(hHandle);
		}

		public static Guid HIDGuid
		{
			get
			{
				Guid gHID;

				// get the GUID that windows uses to represent the HID USB interface
				HidD_GetHidGuid(out gHID);

				return gHID;
			}
		}	

		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
		public class DeviceBroadcastInterface
		{
			public Int32 Size;
			public Int32 DeviceType;
			public Int32 Reserved;
			public Guid ClassGuid;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=256)]
			public string Name;
		};

		/// <summary>
		/// Field order and sizes must match the native layout; Size must be set before the first
		/// enumeration call.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		protected struct DeviceInterfaceData
		{
			public Int32 Size;
			public Guid  InterfaceClassGuid;
			public Int32 Flags;
			public Int32 Reserved;
		}
		 
		
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct DeviceInterfaceDetailData
		{
			public Int32 Size;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=256)]
			public string DevicePath;
		}

		/// <summary>
		/// The 17 reserved shorts keep the counts after them at their native offsets; removing or
		/// resizing any field shifts every later value.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		protected struct HidCaps
		{
			public Int16 Usage;
			public Int16 UsagePage;
			public Int16 InputReportByteLength;
			public Int16 OutputReportByteLength;
			public Int16 FeatureReportByteLength;
		
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
			public Int16[] Reserved;
			public Int16 NumberLinkCollectionNodes;
			
			public Int16 NumberInputButtonCaps;
			
			public Int16 NumberInputValueCaps;
			
			public Int16 NumberInputDataIndices;
			
			public Int16 NumberOutputButtonCaps;
			
			public Int16 NumberOutputValueCaps;
			
			public Int16 NumberOutputDataIndices;
			
			public Int16 NumberFeatureButtonCaps;
			
			public Int16 NumberFeatureValueCaps;
			
			public Int16 NumberFeatureDataIndices;

		};

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		protected struct Overlapped
		{
			public UInt32 Internal;
			public UInt32 InternalHigh;
			public UInt32 Offset;
			public UInt32 OffsetHigh;
			public IntPtr Event;
		};

		/// <summary>
		/// The stream is closed before the raw handle because it was built without owning it. The
		/// handle is then zeroed, so a repeat call does nothing.
		/// </summary>
		public void CloseHandle()
		{
			if (m_File != null)
		    {
        		m_File.Close();
        		m_File = null;
    		}

            if (JoyHandle!=IntPtr.Zero)
            {
				// close the file handle
                CloseHandle(JoyHandle);
                JoyHandle = IntPtr.Zero;
            }
		}
#endregion

#region GUI-Interface
        public HidJoy()
		{
			Guid gHid;
			UInt32 nCurrDevIndex = 0;
			DeviceInterfaceData oData = new DeviceInterfaceData();
			oData.Size = Marshal.SizeOf(oData);
			UInt32 nBytesReturned = 0;

			// get the GUID that windows uses to represent the HID USB interface
			HidD_GetHidGuid(out gHid);

			// get a handle to all devices that are part of the HID class
			IntPtr hInfoSet = SetupDiGetClassDevs(ref gHid, null, IntPtr.Zero, DIGCF_PRESENT | DIGCF_DEVICEINTERFACE);

			// step through the list of devices that are part of the HID class on our system
			for (; SetupDiEnumDeviceInterfaces(hInfoSet, 0, ref gHid, nCurrDevIndex, ref oData); nCurrDevIndex++)
			{
				// this is a typical operation in setup API's-- call a function to get the size
				// of a return value, allocate a buffer large enough to hold the return value,
				// and call the function again.  this happens a lot in setup API's.  you may want
				// to google some existing examples to see how this API is typically called

                SetupDiGetDeviceInterfaceDetail(hInfoSet, ref oData, IntPtr.Zero, 0, ref nBytesReturned, IntPtr.Zero);
				string sDevicePath = GetDevicePath(hInfoSet, ref oData);

                // Share mode 0 opens each device exclusively. The overlapped flag must match the
                // asynchronous FileStream created below.
                IntPtr hJoy = CreateFile(sDevicePath, GENERIC_WRITE | GENERIC_READ, 0, IntPtr.Zero, 
                    OPEN_EXISTING, FILE_FLAG_OVERLAPPED, IntPtr.Zero);

				if (sDevicePath.Contains("vid_07c0&pid_1113"))
				{
					// get the device caps
					IntPtr lpData;
					if (!HidD_GetPreparsedData(hJoy, out lpData))
					{
						CloseHandle(hJoy);
						continue;
					}
					// WriteData and ReadData size every report from the caps kept here.
					HidP_GetCaps(lpData, out oCaps);
					HidD_FreePreparsedData(ref lpData);

					// If these values are zero, then the device is not valid
					if (oCaps.OutputReportByteLength <= 0)
					{
						CloseHandle(hJoy);
						continue;
					}

					// finished everything.
					m_File = new FileStream(new SafeFileHandle(hJoy, false), FileAccess.ReadWrite, oCaps.InputReportByteLength, true);
                    JoyHandle = hJoy;
					break;
				}

                // didn't find a match, close and move on to the next device
                CloseHandle(hJoy);
			}

			// The device list is released whether or not a match was found.
			SetupDiDestroyDeviceInfoList (hInfoSet);
		}

		/// <summary>
		/// The finalizer releases the handle if the caller never did.
		/// </summary>
		~HidJoy()
		{
            this.CloseHandle();
		}

		static string GetDevicePath(IntPtr hInfoSet, ref DeviceInterfaceData oInterface)
		{
			UInt32 nBytesReturned = 0;
			
			// get the buffer size for this interface
			if (!SetupDiGetDeviceInterfaceDetail(hInfoSet, ref oInterface, IntPtr.Zero, 0, ref nBytesReturned, IntPtr.Zero))
			{
				DeviceInterfaceDetailData oDetail = new DeviceInterfaceDetailData();
				// This is the fixed header size the API expects in Size, not Marshal.SizeOf of
				// this struct.
				oDetail.Size = 5;

				// now actually get the detailed information for this interface
				if (SetupDiGetDeviceInterfaceDetail(hInfoSet, ref oInterface, ref oDetail, nBytesReturned, ref nBytesReturned, IntPtr.Zero))
					return oDetail.DevicePath;
			}
				
			return null;
		}

		/// <summary>
		/// Byte 0 of each report is the report ID, left at zero. OutputReportByteLength must not
		/// exceed the 10-byte buffer.
		/// </summary>
		private void WriteData(byte cmd, byte addr, byte data)
		{
			byte[] SendBuffer = new byte[10];
			SendBuffer[0]=0;
			SendBuffer[1]=cmd;
			SendBuffer[2]=addr;
			SendBuffer[3]=data;
			m_File.Write(SendBuffer, 0, oCaps.OutputReportByteLength);
		}

		private byte ReadData(byte cmd, byte addr)
		{
			byte[] SendBuffer		= new byte[10];
			byte[] RecieveBuffer	= new byte[10];
			// Bit 7 set on the address marks the request as a read, e.g. address 3 becomes 0x83.
			byte addrr				= (byte)(((1<<7) |(addr)) & 0xFF);
			SendBuffer[0]=0;
			SendBuffer[1]=cmd;
			SendBuffer[2]=addrr;
			m_File.Write(SendBuffer, 0, oCaps.OutputReportByteLength);
			RecieveBuffer[0]=0;
			m_File.Read(RecieveBuffer, 0, oCaps.InputReportByteLength);
			// The register value comes back in byte 3 of the input report.
			return RecieveBuffer[3];
		}

		public int X {
			get { return ReadedData(2, 3); }
		}

		public int Y {
			get { return ReadedData(4, 5); }
		}

		public int Z {
			get { return ReadedData(6, 7); }
		}

	
		/// <summary>
		/// Both reads use command 130, and the low register is read before the high one.
		/// </summary>
		private int ReadedData(byte addr_LSB, byte addr_MSB)
		{
			byte msb = 0;
			byte lsb = 0;

			lsb = ReadData(130,addr_LSB);
			msb = ReadData(130, addr_MSB);
			return CalcByte(lsb, msb);
		}

		/// <summary>
		/// Builds a signed 10-bit value: msb supplies bits 9 to 2, the top two bits of lsb supply
		/// bits 1 and 0, and msb bit 7 is extended through bit 15. Example: msb 0x01 and lsb 0x40
		/// give 5; msb 0xFF and lsb 0xC0 give -1.
		/// </summary>
		private static int CalcByte(byte lsb, byte msb)
		{
			short temp	= (short)((msb & 0x80) << 8);
			temp		= (short)(temp & 0x8000);

			// -32768 is 0x8000 as a short, so this tests the sign bit taken from msb.
			if ((temp & -32768) != 0)
				temp	= (short)(temp | 0x7C00);

			short data	= (short)((msb << 2) & 0x03FC);
			short erc	= (short)((lsb & 0xC0) >> 6);
			erc			= (short)(erc & 0x0003);
			data		= (short)(data | erc | temp);
			return data;
		}
#endregion
		
		
		IntPtr JoyHandle;
		HidCaps oCaps;
		FileStream m_File;
	}
}
