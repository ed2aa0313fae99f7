using System.CodeDom.Compiler;//for code generation annotations

namespace NORRIRA.Decoder.Text.Data.BitMaskTables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RedirectFlagBitMaskTable
	{

		public static string Lookup(int bitNo, uint value)
		{
			int bitValue = 1 << bitNo;

			if (bitValue == 64 && (value & 0x40) == 0x40)
			{
				return "Don't Redirect/Filter DNS response";
			}
			if (bitValue == 128 && (value & 0x80) == 0x80)
			{
				return "Redirect/Filter DNS response";
			}
			return string.Empty;
		}
	}
}
