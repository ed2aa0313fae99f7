/*
 * Turns numeric or enum codes into display names, with one static class per code type. Each class
 * keeps a private dictionary that its static constructor fills once, before any Lookup call runs
 * on that class, and Lookup only reads it afterward. A key with an entry returns its name. The two
 * enum-keyed tables next try the enum's own member name. Anything else returns the text
 * "Reserved". The maps are not changed after construction, so the classes share no state beyond
 * these fixed tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	// WJ2-64 MPH State Type Types
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class MPHStateTypeTable
	{
		/// <summary>
		/// Filled once by the static constructor and only read afterward; the runtime runs that
		/// constructor before the first Lookup, so the field is set by the time it is read.
		/// </summary>
		private static Dictionary<UInt32, String> table;

		/// <summary>
		/// Returns the state name for key, or "Reserved" for any key without an entry; for example
		/// 21 gives "MPH_BPLMN_SEARCH" and 22 gives "Reserved", so an unknown key never throws.
		/// </summary>
		public static String Lookup(UInt32 key)
		{
			String value = String.Empty;

			if (table.TryGetValue(key, out value))
				return value;
			else
				return "Reserved";
		}

		static MPHStateTypeTable()
		{
			// The map is built in a local and assigned to the field only when complete. Add throws
			// on a repeated key, which would fail type initialization and make every later Lookup
			// on this class throw, so each key must appear once here and in every table below.
			Dictionary<UInt32, String> aTable = new Dictionary<UInt32, String>();
			aTable.Add(0, "GSM_LEGACY");
			aTable.Add(1, "INIT");
			aTable.Add(2, "READY");
			aTable.Add(3, "MPH_2G_PLMN_SEARCH_L1");
			aTable.Add(4, "MPH_2G_PLMN_SEARCH_L2");
			aTable.Add(5, "MPH_2G_CELL_ON");
			aTable.Add(6, "MPH_2G_CELL_ON_READY");
			aTable.Add(7, "MPH_2G_CELL_RESELECTION_TO_OTHER_GSM_CELL");
			aTable.Add(8, "MPH_2G_CELL_RESELECTION_TO_UMTS_CELL");
			aTable.Add(9, "MPH_3G_CELL_ON");
			aTable.Add(10, "MPH_3G_MON");
			aTable.Add(11, "MPH_SLEEP");
			aTable.Add(12, "MPH_TRANSIENT");
			aTable.Add(13, "MPH_TRANSIENT_READY");
			aTable.Add(14, "MPH_ERROR");
			aTable.Add(15, "MPH_DEDICATED_MODE_ACTIVE");
			aTable.Add(16, "MPH_PACKET_MODE_ACTIVE");
			aTable.Add(17, "MPH_G2U_PS_HANDOVER");
			aTable.Add(18, "MPH_2G_PLMN_SEARCH");
			aTable.Add(19, "MPH_3G_PLMN_SEARCH");
			aTable.Add(20, "MPH_FBSB_SEARCH");
			aTable.Add(21, "MPH_BPLMN_SEARCH");

			table = aTable;
		}
	}

	// WJ2-64 MPH Sub State Types
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class MPHSubStateTypeTable
	{
		private static Dictionary<UInt32, String> table;

		/// <summary>
		/// Only keys 0 to 3 have names; every other value returns "Reserved".
		/// </summary>
		public static String Lookup(UInt32 key)
		{
			String value = String.Empty;

			if (table.TryGetValue(key, out value))
				return value;
			else
				return "Reserved";
		}

		static MPHSubStateTypeTable()
		{
			Dictionary<UInt32, String> aTable = new Dictionary<UInt32, String>();
			aTable.Add(0, "İDLE");
			aTable.Add(1, "TECH_ACTIVE");
			aTable.Add(2, "TECH_CELL_RESELCTION");
			aTable.Add(3, "INTER_RAT_RESELCTION");

			table = aTable;
		}
	}

	// WJ2-70 MPH TCH/DL AMR Speech Frame Type Table
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class TchDlNonAmrSpeechFrameTypeOptionTable
	{
		private static Dictionary<TchDlNonAmrSpeechFrameTypeOption, String> table;

		/// <summary>
		/// Works in three steps: the text from the table, else the enum's member name when key is a
		/// declared member without a table entry, else "Reserved" for a value cast from an integer
		/// the enum does not declare.
		/// </summary>
		public static String Lookup(TchDlNonAmrSpeechFrameTypeOption key)
		{
			String value = String.Empty;

			if (table.TryGetValue(key, out value))
				return value;
			else if (Enum.IsDefined(typeof(TchDlNonAmrSpeechFrameTypeOption), key))
				return Enum.GetName(typeof(TchDlNonAmrSpeechFrameTypeOption), key);
			else // WJ2-42
				return "Reserved";
		}

		static TchDlNonAmrSpeechFrameTypeOptionTable()
		{
			// Keys are enum members, so removing or renaming one of these members in the enum
			// stops this line from compiling instead of leaving a stale entry.
			var aTable = new Dictionary<TchDlNonAmrSpeechFrameTypeOption, String>();
			aTable.Add(TchDlNonAmrSpeechFrameTypeOption.SpeechGood, "Speech Good");
			aTable.Add(TchDlNonAmrSpeechFrameTypeOption.SpeechBad, "Speech Bad");
			aTable.Add(TchDlNonAmrSpeechFrameTypeOption.RateZeroFrame, "Rate zero frame");
			aTable.Add(TchDlNonAmrSpeechFrameTypeOption.InvalidSid, "Invalid SID");
			table = aTable;
		}
	}

	// WJ2-68 MPH TVP/AMR WB Codec Mode Type
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class TvpAmrWbCodecModeTypeTable
	{
		private static Dictionary<UInt32, String> table;

		/// <summary>
		/// Keys 5 to 14 have no entry, so for example 7 returns "Reserved" while 15 returns
		/// "WB_AMR".
		/// </summary>
		public static String Lookup(UInt32 key)
		{
			String value = String.Empty;

			if (table.TryGetValue(key, out value))
				return value;
			else
				return "Reserved";
		}

		static TvpAmrWbCodecModeTypeTable()
		{
			Dictionary<UInt32, String> aTable = new Dictionary<UInt32, String>();
			aTable.Add(0, "GSM_EFR");
			aTable.Add(1, "TDMA_EFR");
			aTable.Add(2, "PDC_EFR");
			aTable.Add(3, "FR_AMR");
			aTable.Add(4, "HR_AMR");
			aTable.Add(15, "WB_AMR");
			table = aTable;
		}
	}

	// WJ2-69 MPH Link Quality Measurement Mode Type
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class LinkQualityMeasurementModeTypeTable
	{
		private static Dictionary<UInt32, String> table;

		/// <summary>
		/// Only 0 to 3 are named; 4 and above return "Reserved".
		/// </summary>
		public static String Lookup(UInt32 key)
		{
			String value = String.Empty;

			if (table.TryGetValue(key, out value))
				return value;
			else
				return "Reserved";
		}

		static LinkQualityMeasurementModeTypeTable()
		{
			Dictionary<UInt32, String> aTable = new Dictionary<UInt32, String>();
			aTable.Add(0, "NO_POWER");
			aTable.Add(1, "500USEC");
			aTable.Add(2, "5MSEC");
			aTable.Add(3, "20MSEC");
			table = aTable;
		}
	}

	// WJ2-72 MPH Service Mode Type Table
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class ServiceModeTableTable
	{
		private static Dictionary<UInt32, String> table;

		/// <summary>
		/// Only 0 and 1 are named; any other value returns "Reserved".
		/// </summary>
		public static String Lookup(UInt32 key)
		{
			String value = String.Empty;

			if (table.TryGetValue(key, out value))
				return value;
			else
				return "Reserved";
		}

		static ServiceModeTableTable()
		{
			Dictionary<UInt32, String> aTable = new Dictionary<UInt32, String>();
			aTable.Add(0, "NEW_SEARCH");
			aTable.Add(1, "CONTINUE");
			table = aTable;
		}
	}

	// WJ2-70 MPH TVP/AMR Block Type Half Rate Downlink Table
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class TvpAmrBlockTypeHalfRateDownlinkTable
	{
		private static Dictionary<TvpAmrBlockTypeHalfRateDownlink, String> table;

		/// <summary>
		/// Uses the same fallback order as TchDlNonAmrSpeechFrameTypeOptionTable.Lookup: table
		/// text, then the declared member name, then "Reserved".
		/// </summary>
		public static String Lookup(TvpAmrBlockTypeHalfRateDownlink key)
		{
			String value = String.Empty;

			if (table.TryGetValue(key, out value))
				return value;
			else if (Enum.IsDefined(typeof(TvpAmrBlockTypeHalfRateDownlink), key))
				return Enum.GetName(typeof(TvpAmrBlockTypeHalfRateDownlink), key);
			else // WJ2-71 ¶5
				return "Reserved";
		}

		static TvpAmrBlockTypeHalfRateDownlinkTable()
		{
			// The table text is spelled differently from the member names, for example Amr475
			// shows as "AMR_475" and NoDetect as "NO_DETECT_BLOCK", which is why Lookup consults
			// the table before falling back to Enum.GetName.
			Dictionary<TvpAmrBlockTypeHalfRateDownlink, String> aTable = new Dictionary<TvpAmrBlockTypeHalfRateDownlink, String>();
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.InvalidSid, "INVALID_SID");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.AmrOh, "AMR_OH");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.AmrSbad, "AMR_SBAD");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Amr475, "AMR_475");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Amr515, "AMR_515");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Amr590, "AMR_590");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Amr670, "AMR_670");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Amr740, "AMR_740");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Amr795, "AMR_795");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Amr102, "AMR_102");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Amr122, "AMR_122");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Nodata, "NODATA");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Amr70, "AMR_70");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Amr74, "AMR_74");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.Amr67, "AMR_67");
			aTable.Add(TvpAmrBlockTypeHalfRateDownlink.NoDetect, "NO_DETECT_BLOCK");
			table = aTable;
		}
	}

	// WJ2-100 EGPRS Packet Channel Request Type Table
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class EGPRSPacketChannelRequestTypeTable
	{
		private static Dictionary<UInt32, String> table;

		/// <summary>
		/// Only 0 and 1 are named; every other value returns "Reserved".
		/// </summary>
		public static String Lookup(UInt32 key)
		{
			String value = String.Empty;

			if (table.TryGetValue(key, out value))
				return value;
			else
				return "Reserved";
		}

		static EGPRSPacketChannelRequestTypeTable()
		{
			Dictionary<UInt32, String> aTable = new Dictionary<UInt32, String>();
			aTable.Add(0, "11BIT_ACCESS");
			aTable.Add(1, "EGPRS_2PHASE_ACCESS");
			table = aTable;
		}
	}

	// WJ2-87 MPH Channel Report Type Table
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class MphChannelReportTypeTable
	{
		private static Dictionary<UInt32, String> table;

		/// <summary>
		/// Numbering starts at 1, so key 0 returns "Reserved", as does any value above 5.
		/// </summary>
		public static String Lookup(UInt32 key)
		{
			String value = String.Empty;

			if (table.TryGetValue(key, out value))
				return value;
			else
				return "Reserved";
		}

		static MphChannelReportTypeTable()
		{
			Dictionary<UInt32, String> aTable = new Dictionary<UInt32, String>();
			aTable.Add(1, "NONE");
			aTable.Add(2, "INITIAL");
			aTable.Add(3, "NORMAL");
			aTable.Add(4, "CONNECTION_ACTIVE");
			aTable.Add(5, "FULL");
			table = aTable;
		}
	}

	// WJ2-95 State RLC DL Type Table
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class StateRlcDLTypeTable
	{
		private static Dictionary<UInt32, String> table;

		/// <summary>
		/// Keys run from 0x0 to 0xb, so 12 or more returns "Reserved".
		/// </summary>
		public static String Lookup(UInt32 key)
		{
			String value = String.Empty;

			if (table.TryGetValue(key, out value))
				return value;
            else
                return "Reserved";
		}

		static StateRlcDLTypeTable()
		{
			Dictionary<UInt32, String> aTable = new Dictionary<UInt32, String>();
			// Keys are written in hex; 0xa and 0xb are the decimal keys 10 and 11.
			aTable.Add(0x0, "RLC_DL_NULL");
			aTable.Add(0x1, "RLC_DL_ASSIGNMENT");
			aTable.Add(0x2, "RLC_DL_READY");
			aTable.Add(0x3, "RLC_DL_ACTIVE");
			aTable.Add(0x4, "RLC_DL_FINAL_ACK_WAIT");
			aTable.Add(0x5, "RLC_DL_REL_WAIT");
			aTable.Add(0x6, "RLC_DL_SUSPENDED");
			aTable.Add(0x7, "RLC_DL_PAGING_REQ_WAIT");
			aTable.Add(0x8, "RLC_DL_EGPRS_START");
			aTable.Add(0x9, "RLC_DL_EGPRS_ROLE_NEGOT");
			aTable.Add(0xa, "RLC_DL_EGPRS_ROLE_CNF");
			aTable.Add(0xb, "RLC_DL_ROLE_NEGOT");
			table = aTable;
		}
	}
}
