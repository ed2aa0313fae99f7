namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQualcommMulticarrierRlpFrame
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMulticarrierRlpFrame ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Frame Len", ie.FrameLen);
			formatData.AddField("Time_Ref", ie.TimeRef);
			formatData.AddField("Scheduler Group", ie.schedulerGroup);
			formatData.AddField("Link ID", ie.LinkId);
			if (ie.OptionalIS_PARTIAL_FRAME != null && ie.OptionalIS_PARTIAL_FRAME.FramePayLoad != null)
			{
				string current = string.Empty;
				formatData.BeginArray("FramePayLoad", string.Empty);
				foreach (byte current2 in ie.OptionalIS_PARTIAL_FRAME.FramePayLoad)
				{
					current = string.Format("0x{0:X}", current2);
					formatData.BeginArrayItem(current);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			if (ie.OptionalNOT_PARTIAL_FRAME != null && ie.OptionalNOT_PARTIAL_FRAME.FramePayLoad != null)
			{
				string current = string.Empty;
				formatData.BeginArray("FramePayLoad", string.Empty);
				foreach (byte current2 in ie.OptionalNOT_PARTIAL_FRAME.FramePayLoad)
				{
					current = string.Format("0x{0:X}", current2);
					formatData.BeginArrayItem(current);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMulticarrierRlpFrame ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMulticarrierRlpFrame ie)
		{
			return "Multicarrier RLP Frame CH";
		}
	}
}
