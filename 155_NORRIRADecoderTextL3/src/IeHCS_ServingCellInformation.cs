using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IeHCS_ServingCellInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHCS_ServingCellInformation ie, FormatData formatData, TextDecoderContext context)
		{
			// Optional hcs_PRIO
			if (ie.Optionalhcs_PRIO != null)
			{
				formatData.BeginIE("hcs-PRIO", IeHCS_PRIO.GetValueText(ie.Optionalhcs_PRIO));
				ie.Optionalhcs_PRIO.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// Optional q_HCS
			if (ie.Optionalq_HCS != null)
			{
				formatData.BeginIE("q-HCS", IeQ_HCS.GetValueText(ie.Optionalq_HCS));
				ie.Optionalq_HCS.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// Optional t_CR_Max
			if (ie.Optionalt_CR_Max != null)
			{
				formatData.BeginIE("t-CR-Max", IeT_CRMax.GetValueText(ie.Optionalt_CR_Max));
				ie.Optionalt_CR_Max.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHCS_ServingCellInformation ie)
		{
			string strvaluetext = string.Empty;
			
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHCS_ServingCellInformation ie)
		{
			return "HCS_ServingCellInformation";
		}
	}
}
