namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTrafficVolumeReportingQuantity
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeReportingQuantity ie, FormatData formatData, TextDecoderContext context)
		{
			
			string strValue_Rlc_RB_BufferPayload = string.Empty;
			if(ie.rlc_RB_BufferPayload == 0)
			{
				strValue_Rlc_RB_BufferPayload = "False";
			}
			else
			{
				strValue_Rlc_RB_BufferPayload = "True";
			}
			formatData.AddField("rlc-RB-BufferPayload", strValue_Rlc_RB_BufferPayload);
			
			string strValue_Rlc_RB_BufferPayloadAverage = string.Empty;
			if(ie.rlc_RB_BufferPayloadAverage == 0)
			{
				strValue_Rlc_RB_BufferPayloadAverage = "False";
			}
			else
			{
				strValue_Rlc_RB_BufferPayloadAverage = "True";
			}
			formatData.AddField("rlc-RB-BufferPayloadAverage", strValue_Rlc_RB_BufferPayloadAverage);
			
			string strValue_Rlc_RB_BufferPayloadVariance = string.Empty;
			if(ie.rlc_RB_BufferPayloadVariance == 0)
			{
				strValue_Rlc_RB_BufferPayloadVariance = "False";
			}
			else
			{
				strValue_Rlc_RB_BufferPayloadVariance = "True";
			}
			formatData.AddField("rlc-RB-BufferPayloadVariance", strValue_Rlc_RB_BufferPayloadVariance);
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeReportingQuantity ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeReportingQuantity ie)
		{
			return "TrafficVolumeReportingQuantity";
		}
	}
}
