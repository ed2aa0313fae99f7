using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_IPDL_Parameters_TDD_r4_ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters_TDD_r4_ext ie, FormatData formatData, TextDecoderContext context)
		{
			string sTmp = string.Empty;

			sTmp = string.Format("{0}",IP_Spacing_TDDTable.Lookup(ie.ip_Spacing));
			formatData.AddField("ip-Spacing", sTmp);
			formatData.AddField("ip-slot", ie.ip_slot);
			formatData.AddField("ip-Start", ie.ip_Start);

			if (ie.Optionalip_PCCPCG.HasValue)
			{
				sTmp = string.Empty;

				if (ie.Optionalip_PCCPCG == 0)
				{
					sTmp = "False";
				}
				else
				{
					sTmp = "True";
				} 
				formatData.AddField("ip-PCCPCG", sTmp);

			}

			formatData.BeginIE("burstModeParameters", ie.burstModeParameters.GetValueText());
			ie.burstModeParameters.FormatIE(formatData, context);
			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters_TDD_r4_ext ie)
		{
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters_TDD_r4_ext ie)
		{
			return "UE_Positioning_IPDL_Parameters_TDD_r4_ext";
		}

	}
}
