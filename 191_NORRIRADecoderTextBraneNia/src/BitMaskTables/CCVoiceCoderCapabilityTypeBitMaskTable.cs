using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CCVoiceCoderCapabilityTypeBitMaskTable
	{
		public static string Lookup(int bitNo, uint value)
		{
			switch (1 << bitNo)
			{
				case 1:
					if ((value & 1u) == 1u)
					{
						return "NB";
					}
					break;

				case 2:
					if ((value & 2u) == 2u)
					{
						return "WB";
					}
					break;

				case 4:
					if ((value & 4u) == 4u)
					{
						return "SWB";
					}
					break;

				case 8:
					if ((value & 8u) == 8u)
					{
						return "FOR1_2";
					}
					break;

				case 16:
					if ((value & 16u) == 16u)
					{
						return "EV_EVRCWB";
					}
					break;
			}

			return string.Empty;
		}
	}
}
