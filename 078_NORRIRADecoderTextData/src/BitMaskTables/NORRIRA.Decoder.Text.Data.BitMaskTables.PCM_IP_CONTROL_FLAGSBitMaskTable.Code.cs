using System.CodeDom.Compiler;//for code generation annotations

namespace NORRIRA.Decoder.Text.Data.BitMaskTables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCM_IP_CONTROL_FLAGSBitMaskTable
	{

		public static string Lookup(int bitNo, uint value)
		{
			if (value == 0)
			{
				return "Do not specify";
			}
			int bitValue = 1 << bitNo;

			if (bitValue == 4 && (value & 0x04) == 0x04)
			{
				return string.Empty;
			}
			if (bitValue == 2 && (value & 0x02) == 0x02)
			{
				return "Start task only if not running,";
			}
			if (bitValue == 1 && (value & 0x01) == 0x01)
			{
				return "Do not run this task,";
			}
			return string.Empty;
		}
	}
}
