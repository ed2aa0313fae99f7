namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;


    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_ReversePowerControlObsolete_SubRecords
    {
		public static void FormatIE (this NORRIRA.Decoder.Messages.Qualcomm.IeQ_ReversePowerControlObsolete_SubRecords ie, FormatData formatData, TextDecoderContext context)
		{
			{
				formatData.BeginIE(IeReverseDedicatedChannelSetMask.GetName (ie.CHAN_SET_MASK), IeReverseDedicatedChannelSetMask.GetValueText (ie.CHAN_SET_MASK));
				IeReverseDedicatedChannelSetMask.FormatIE(ie.CHAN_SET_MASK, formatData, context);
				formatData.EndIE();
			}
			{
				formatData.AddField("FRAME_CNT", ie.FRAME_CNT);
			}
			{
				formatData.AddField("LEN_PER_FRAME", ie.LEN_PER_FRAME);
			}
			string text=string.Empty;
			if(ie.Q_ReversePowerControlObsolete_SubRecordsFrames != null)
			{
                formatData.BeginArray("Frame", string.Empty);
				foreach(Messages.Qualcomm.IeQ_ReversePowerControlObsolete_SubRecordsFrame temp_Q_ReversePowerControlObsolete_SubRecordsFrames in ie.Q_ReversePowerControlObsolete_SubRecordsFrames)
				{			
					formatData.BeginArrayItem(text);
					IeQ_ReversePowerControlObsolete_SubRecordsFrame.FormatIE(temp_Q_ReversePowerControlObsolete_SubRecordsFrames, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeQ_ReversePowerControlObsolete_SubRecords ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeQ_ReversePowerControlObsolete_SubRecords ie)
		{
			return "Record";
		}
	}
}
