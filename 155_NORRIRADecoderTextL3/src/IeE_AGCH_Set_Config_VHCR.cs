using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_AGCH_Set_Config_VHCR
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_AGCH_Set_Config_VHCR ie, FormatData formatData, TextDecoderContext context)
		{
			string strArrayItemName = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("E-AGCH-Set-Config-VHCR", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeE_AGCH_Individual_VHCR _0031 in ie._sequence_1)
				{
					formatData.BeginArrayItem(strArrayItemName);
					IeE_AGCH_Individual_VHCR.FormatIE(_0031, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_AGCH_Set_Config_VHCR ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_AGCH_Set_Config_VHCR ie)
		{
			return "E_AGCH_Set_Config_VHCR";
		}
	}
}
