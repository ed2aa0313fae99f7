using System;
using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class ePowerDataModeTable
	{
		static Dictionary<UInt32, String> table = new Dictionary<UInt32, String>()
		{
			{ 1, "RSSI" },
		};
		public static String Lookup(UInt32 key)
		{
			String result = String.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "Invalid Data Mode";
			}
			return result;
		}
	}

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class CYCLIC_PREFIXTable
        {
		static Dictionary<UInt32, String> table = new Dictionary<UInt32, String>()
		{
			{ 0, "Auto Detect" },
			{ 1, "Normal 15 kHz" },
			{ 2, "Extended 15 kHz" },
			{ 3, "Extended 7.5 kHz" },
		};
		public static String Lookup(UInt32 key)
		{
			String result = String.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "Undefined value";
			}
			return result;
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ANTENNA_PORTSTable
	{
		static Dictionary<UInt32, String> table = new Dictionary<UInt32, String>()
		{
			{ 0, "Auto Detect" },
			{ 1, "1" },
			{ 2, "2" },
			{ 3, "3" },
			{ 4, "4" },
		};
		public static String Lookup(UInt32 key)
		{
			String result = String.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "Undefined value";
			}
			return result;
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LteChannelStyleTable
	{
		static Dictionary<UInt32, String> table = new Dictionary<UInt32, String>()
		{
			{ 1, "1.4 MHz" },
			{ 2, "3 MHz" },
			{ 3, "5 MHz" },
			{ 4, "10 MHz" },
			{ 5, "15 MHz" },
			{ 6, "20 MHz" },
		};
		public static String Lookup(UInt32 key)
		{
			String result = String.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "Undefined value";
			}
			return result;
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EnhancedReferenceSignalDataModeTable
	{
		static Dictionary<UInt32, String> table = new Dictionary<UInt32, String>()
		{
			{ 1, "Time Offset" },
			{ 4, "RS CINR" },
			{ 8, "Delay Spread" },
			{ 9, "RS RP" },
			{ 10, "RS RQ" },
			{ 18, "Wideband Data" },
			{ 19, "Wideband With Subband Data" },
			{ 20, "Wideband With RF Path Data" },
			{ 21, "Wideband With Subband And RF Path Data" },
			{ 24, "TD Configuration" },
			{ 25, "TD Wideband Data" },
			{ 26, "TD Wideband With Subband Data" },
			{ 27, "TD Wideband With RF Path Data" },
			{ 28, "TD Wideband With Subband And RF Path Data" },
		};
		public static String Lookup(UInt32 key)
		{
			String result = String.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "No Reference Signal Data Mode Selected";
			}
			return result;
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EPowerFlagsTableTable
	{
		static Dictionary<UInt32, String> table = new Dictionary<UInt32, String>()
		{
			{ 0, "Center" },
			{ 1, "Min" },
			{ 2, "Max" },
		};
		public static String Lookup(UInt32 key)
		{
			String result = String.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "No Enhanced Power Flags Selected";
			}
			return result;
		}
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MESSAGE_FLAGSTable
	{
		static Dictionary<UInt32, String> table = new Dictionary<UInt32, String>()
		{
                    { 0, "Auto Mode" },
                    { 1, "Manual Mode" },
		};
		public static String Lookup(UInt32 key)
		{
			String result = String.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "Unknown Mode";
			}
			return result;
		}
	}
}
