using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCM_BOOTP_HWTYPETable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = "";
			if (!PCM_BOOTP_HWTYPETable.table.TryGetValue(key, out result))
			{
				result = "Reserved";
			}
			return result;
		}

		static PCM_BOOTP_HWTYPETable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(1u, "Type 1");
			dictionary.Add(2u, "PVC (Transparent)");
			dictionary.Add(3u, "PVC (Translating)");
			dictionary.Add(4u, "Frame Relay");
			dictionary.Add(5u, "HDLC");
			dictionary.Add(6u, "V.120");
			dictionary.Add(7u, "X.31 IFI");
			dictionary.Add(8u, "ATM Client");
			dictionary.Add(9u, "BFT");
			dictionary.Add(10u, "ATM BCOB for Broadband Access");
			dictionary.Add(11u, "ISDN Correlation ID");
			dictionary.Add(12u, "NSAP Address");
			dictionary.Add(13u, "X.121 (ISDN Address)");
			dictionary.Add(14u, "Broadcast ISDN information");
			dictionary.Add(15u, "X.25");
			dictionary.Add(16u, "PPP");
			dictionary.Add(17u, "ATM");
			dictionary.Add(18u, "Converter HWG ACP Address");
			dictionary.Add(19u, "Video BT.601");
			dictionary.Add(20u, "G7XX Comp. Voice");
			dictionary.Add(21u, "ADPCM");
			dictionary.Add(22u, "DCOP");
			dictionary.Add(23u, "Converter HWG Unicode");
			dictionary.Add(24u, "Converter HWG V.22/V.32 modem data");
			dictionary.Add(25u, "Converter HWG V.22/V.32 modem data ABCD");
			dictionary.Add(26u, "Megaco AAL2 in SDP");
			dictionary.Add(27u, "DIRECTV");
			dictionary.Add(28u, "IEEE 802 (tr/token ring)");
			PCM_BOOTP_HWTYPETable.table = dictionary;
		}
	}
}
