using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IeDL_TPC_PowerOffsetPerRL
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TPC_PowerOffsetPerRL ie, FormatData formatData, TextDecoderContext context)
		{
			// Optional powerOffsetTPC_pdpdch
			if (ie.OptionalpowerOffsetTPC_pdpdch != null)
			{
				formatData.BeginIE("powerOffsetTPC-pdpdch", IePowerOffsetTPC_pdpdch.GetValueText(ie.OptionalpowerOffsetTPC_pdpdch));
				ie.OptionalpowerOffsetTPC_pdpdch.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TPC_PowerOffsetPerRL ie)
		{
			string strvaluetext = string.Empty;
			
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TPC_PowerOffsetPerRL ie)
		{
			return "DL_TPC_PowerOffsetPerRL";
		}
	}
}
