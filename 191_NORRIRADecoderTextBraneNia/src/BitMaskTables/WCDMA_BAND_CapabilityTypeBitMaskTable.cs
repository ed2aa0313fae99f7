using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class WCDMA_BAND_CapabilityTypeBitMaskTable
	{
		public static string Lookup(int bitNo, uint value)
		{
			if (value == 0)
			{
				return "None";
			}

			switch (1 << bitNo)
			{
				case 1:
					if ((value & 1u) == 1u)
					{
						return "I(IMT 2100)";
					}
					break;

				case 2:
					if ((value & 2u) == 2u)
					{
						return "II(PCS 1900)";
					}
					break;

				case 4:
					if ((value & 4u) == 4u)
					{
						return "III(DCS 1800)";
					}
					break;

				case 8:
					if ((value & 8u) == 8u)
					{
						return "IV(AWS 1700)";
					}
					break;

				case 16:
					if ((value & 16u) == 16u)
					{
						return "V(US 850)";
					}
					break;

				case 32:
					if ((value & 32u) == 32u)
					{
						return "VI(ARIB 800)";
					}
					break;

				case 64:
					if ((value & 64u) == 64u)
					{
						return "VII(EXT 2600)";
					}
					break;

				case 128:
					if ((value & 128u) == 128u)
					{
						return "VIII(GSM 900)";
					}
					break;
			}

			return string.Empty;
		}
	}
}
