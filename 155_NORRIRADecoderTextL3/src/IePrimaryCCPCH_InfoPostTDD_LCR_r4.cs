namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePrimaryCCPCH_InfoPostTDD_LCR_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_InfoPostTDD_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			string strValue_TstdIndicator = string.Empty;
			if(ie.tstd_Indicator == 0)
			{
				strValue_TstdIndicator = "False";
			}
			else
			{
				strValue_TstdIndicator = "True";
			}
			formatData.AddField("tstd-Indicator", strValue_TstdIndicator);
			formatData.BeginIE("cellParametersID", IeCellParametersID.GetValueText(ie.cellParametersID));
					IeCellParametersID.FormatIE(ie.cellParametersID, formatData, context);
			formatData.EndIE();
			
			string strValue_SctdIndicator = string.Empty;
			if(ie.sctd_Indicator == 0)
			{
				strValue_SctdIndicator = "False";
			}
			else
			{
				strValue_SctdIndicator = "True";
			}
			formatData.AddField("sctd-Indicator", strValue_SctdIndicator);
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_InfoPostTDD_LCR_r4 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_InfoPostTDD_LCR_r4 ie)
		{
			return "PrimaryCCPCH_InfoPostTDD_LCR_r4";
		}
	}
}
