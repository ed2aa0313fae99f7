namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQualcommReverseLinkMetric
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommReverseLinkMetric ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommReverseLinkMetric ie)
		{
			string result = string.Empty;
			result = string.Format("Total# {0}, PARQ_Naks# {1}, 01Naks# {2}, 012Naks# {3}, 0123Naks# {4}", new object[]
			{
				ie.SubPacket0Acks,
				ie.SubPacket1Acks,
				ie.SubPacket2Acks,
				ie.SubPacket3Acks,
				ie.PARQ_Naks,
				ie.TotalPackets
			});
			return result;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommReverseLinkMetric ie)
		{
			return "Reverse_Link";
		}
	}
}
