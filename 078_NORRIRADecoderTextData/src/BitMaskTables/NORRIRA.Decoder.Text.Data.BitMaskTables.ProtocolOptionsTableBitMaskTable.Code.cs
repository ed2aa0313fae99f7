using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data.BitMaskTables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ProtocolOptionsTableBitMaskTable
	{
		public static string Lookup(int bitNo, uint value)
		{
			int bitValue = 1 << (bitNo - 0);

			if (bitValue == 0x80 && (value & 0x80) == 0x80)
			{
				return "Circuit Had No Voltage";
			}
			if (bitValue == 0x40 && (value & 0x40) == 0x40)
			{
				return "Bad SAP Requested";
			}
			if (bitValue == 0x20)
			{
				if ((value & 0x20) == 0x20)
				{
					return "Requested Bad SAP";
				}
			}
			else if (bitValue == 0x10 && (value & 0x10) == 0x10)
			{
				return "Link Mismatch";
			}
			else if (bitValue == 0x08 && (value & 0x08) == 0x08)
			{
				return "Maximum signaling data exceeded and the buffer was truncated";
			}

			return string.Empty;
		}
	}
}
