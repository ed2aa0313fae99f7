namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_Data_Bit_Assistance
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Data_Bit_Assistance ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			formatData.AddField("ganss-tod", ie.ganss_tod);
			formatData.BeginIE(
				"dataBitAssistanceList",
				NORRIRA.Decoder.Text.L3.IeDataBitAssistanceList.GetValueText(
					ie.dataBitAssistanceList));

			NORRIRA.Decoder.Text.L3.IeDataBitAssistanceList.FormatIE(
				ie.dataBitAssistanceList,
				formatData,
				context);

			formatData.EndIE();
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Data_Bit_Assistance ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Data_Bit_Assistance ie)
		{
			return "UE_Positioning_GANSS_Data_Bit_Assistance";
		}
	}
}
