using System.CodeDom.Compiler;//for code generation annotations

namespace NORRIRA.Decoder.Text.Data.BitMaskTables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCM_TCP_ECNBitMaskTable
	{

		public static string Lookup(int bitNo, uint value)
		{
			int bitValue = 1 << bitNo;

			if ((bitValue == 0x04) && (value & 0x04) == 0x04 /*0100*/)
			{
				return "CWR";
			}
			if (bitValue == 0x02)
			{
				if ((value & 0x02) == 0x02)
				{
					return "ECE";
				}
			}
			else if (bitValue == 0x01 && (value & 0x01) == 0x01)
			{
				return "FIN";
			}
			return string.Empty;
		}
	}
}
