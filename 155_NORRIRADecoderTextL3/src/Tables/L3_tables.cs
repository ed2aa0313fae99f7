namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.CodeDom.Compiler;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LLC_CR_ULTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Response";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Command" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LLC_FinalTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Polled response";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Unsolicited response" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LLC_CR_DLTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Command";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Response" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FSeTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Undefined value";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Current block does not contain the final segment of an RLC/MAC control message" },
			{ 1, "Current block contains the final segment of an RLC/MAC control message" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RetryTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "MS sent channel request message twice or more";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "MS sent channel request message once" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "TFI field identifies a downlink TBF";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "TFI field identifies an uplink TBF" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class StallIndicatorTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "MS RLC transmit window is stalled";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "MS RLC transmit window is not stalled" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LLC_UnnumberedResponseTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Undefined response";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 1, "Disconnected Mode Response (DM)" },
			{ 6, "Unnumbered Acknowledgement Response (UA)" },
			{ 8, "Frame Reject Response (FRMR)" },
			{ 11, "Exchange Identification Response (XID)" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TlliIndicatorTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "TLLI field is present";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "TLLI field is not present" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RRBPTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Uplink block with TDMA frame number = N + 26";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Uplink block with TDMA frame number = N + 13" },
			{ 1, "Uplink block with TDMA frame number = N + 17 or N + 18" },
			{ 2, "Uplink block with TDMA frame number = N + 21 or N + 22" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LLC_PDTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Invalid LLC frame";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "LLC frame" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ExtensionBitTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "No extension octet follows";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Extension octets follow immediately" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LLC_ACKBITTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Ack requested";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Ack not requested" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LLC_SAPITable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Reserved";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 1, "LLGMM" },
			{ 3, "LL3" },
			{ 5, "LL5" },
			{ 7, "LLSMS" },
			{ 9, "LL9" },
			{ 11, "LL11" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RBSNeTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Undefined value";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "2nd RLC/MAC control block" },
			{ 1, "3rd / last RLC/MAC control block" },
			{ 2, "4th / last RLC/MAC control block" },
			{ 3, "5th/last RLC/MAC control block" },
			{ 4, "6th/last RLC/MAC control block" },
			{ 5, "7th/last RLC/MAC control block" },
			{ 6, "8th/last RLC/MAC control block" },
			{ 7, "9th and last RLC/MAC control block" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LLC_ProtectedModeTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "The FCS covers header and information fields";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "The FCS covers only header and part of information fields" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LLC_UnnumberedCommandTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Undefined command";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 4, "Disconnect Command (DISC)" },
			{ 7, "Set Asynchronous Balanced Mode Command (SABM)" },
			{ 11, "Exchange Identification Command (XID)" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FinalBlockIndicatorTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Current block is last RLC data block in TBF";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Current block is not last RLC data block in TBF" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ACTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "TFI/D octet is present";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "TFI/D octet is not present" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Layer1RepeatedSacchTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Undefined value";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Repeated SACCH not required" },
			{ 1, "Repeated SACCH required" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SPTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "RRBP field is valid";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "RRBP field is not valid" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FSTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Current block contains the final segment of an RLC/MAC control message";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Current block does not contain the final segment of an RLC/MAC control message" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CommandResponseULTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Undefined value";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Command" },
			{ 1, "Response" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PayLoadULTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Reserved";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "RLC/MAC block contains an RLC data block" },
			{ 1, "RLC/MAC block contains an RLC control block" },
		};
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LLC_SupervisoryFunctionTable
	{
		public static string Lookup(UInt32 key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				val = "Selective acknowledgement (SACK)";
			}
			return val;
		}
		
		private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string> {
			{ 0, "Receive ready (RR)" },
			{ 1, "Acknowledgement (ACK)" },
			{ 2, "Receive not ready (RNR)" },
		};
	}
}
