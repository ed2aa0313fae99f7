namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Framework.Text;
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePUCCH_ConfigCommon
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePUCCH_ConfigCommon ie, FormatData formatData, TextDecoderContext context)
		{
			string shift = string.Empty;
			if (0 == ie.deltaPUCCH_Shift)
			{
				shift = "deltaPUCCH-Shift-ds1";
			}
			else if (1 == ie.deltaPUCCH_Shift)
			{
				shift = "deltaPUCCH-Shift-ds2";
			}
			else if (2 == ie.deltaPUCCH_Shift)
			{
				shift = "deltaPUCCH-Shift-ds3";
			}
			else
			{
				shift = "spare";
			}
			formatData.AddField("deltaPUCCH_Shift:", shift, new object[] {});
			formatData.AddField("nRB_CQI:", (object)ie.nRB_CQI);
			formatData.AddField("nCS_AN:", (object)ie.nCS_AN);
			formatData.AddField("n1PUCCH-AN:", (object)ie.n1PUCCH_AN);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePUCCH_ConfigCommon ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePUCCH_ConfigCommon ie)
		{
			return "PUCCH_ConfigCommon";
		}
	}
}
