using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IePreDefPhyChConfiguration
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePreDefPhyChConfiguration ie, FormatData formatData, TextDecoderContext context)
		{
			// Required ul_DPCH_InfoPredef
			formatData.BeginIE("ul-DPCH-InfoPredef", IeUL_DPCH_InfoPredef.GetValueText(ie.ul_DPCH_InfoPredef));
			ie.ul_DPCH_InfoPredef.FormatIE(formatData, context);
			formatData.EndIE();
			// Optional dl_CommonInformationPredef
			if (ie.Optionaldl_CommonInformationPredef != null)
			{
				formatData.BeginIE("dl-CommonInformationPredef", IeDL_CommonInformationPredef.GetValueText(ie.Optionaldl_CommonInformationPredef));
				ie.Optionaldl_CommonInformationPredef.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePreDefPhyChConfiguration ie)
		{
			string strvaluetext = string.Empty;
			
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePreDefPhyChConfiguration ie)
		{
			return "PreDefPhyChConfiguration";
		}
	}
}
