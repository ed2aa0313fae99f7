using System;
using System.Runtime.InteropServices;
using NORRIRA.Equipment.DRT.API.Adapter;

// The members of the scan parameter records that the DRT equipment (213) sets and its start messages read, and that
// stood nowhere (written from those callers). The text and list members are kept in the managed wrapper, empty until
// set, as a native std::string or vector starts empty; the SDU record's texts go to its native strings.

namespace NORRIRA.Equipment.DRT.API
{
	public partial class DRTRssiScanParameters
	{
		/// <summary>The band the channels belong to, as the scanner names it.</summary>
		public string Band { get; set; } = string.Empty;

		/// <summary>The kind of RSSI scan.</summary>
		public string ScanType { get; set; } = string.Empty;

		/// <summary>The scan mode (single, continuous, immediate).</summary>
		public string ScanMode { get; set; } = string.Empty;

		/// <summary>The logging mode of the scanner.</summary>
		public string LoggingMode { get; set; } = string.Empty;

		/// <summary>The digitizing bandwidth.</summary>
		public string Bandwidth { get; set; } = string.Empty;
	}

	public partial class DRTSduScanParameters
	{
		private unsafe void AssignString(int offset, string value)
		{
			if (this.m_pMixedSduScanParameters == null)
			{
				return;
			}

			IntPtr text = Marshal.StringToHGlobalAnsi(value ?? string.Empty);
			try
			{
				NativeApi.assign((std.basic_string*)((byte*)this.m_pMixedSduScanParameters + offset), (sbyte*)text);
			}
			finally
			{
				Marshal.FreeHGlobal(text);
			}
		}
	}
}

namespace NORRIRA.Equipment.DRT.API.WiMAX
{
	public partial class DRTScanParameters
	{
		/// <summary>The band the channels belong to, as the scanner names it.</summary>
		public string Band { get; set; } = string.Empty;

		/// <summary>The channel numbers to scan.</summary>
		public short[] ChannelList { get; set; } = new short[0];

		/// <summary>The scan mode (single, continuous, immediate).</summary>
		public string ScanMode { get; set; } = string.Empty;

		/// <summary>The logging mode of the scanner.</summary>
		public string LoggingMode { get; set; } = string.Empty;

		/// <summary>The preamble indices to scan (a target scan).</summary>
		public short[] PreambleIndexList { get; set; } = new short[0];
	}
}
