namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Decoder.Text.Qualcomm.Tables;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQ_LinkFrameTypes_SubRecord
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_LinkFrameTypes_SubRecord ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("CHANNEL_SET_MASK", ie.CHAN_SET_MASK);
			formatData.AddField("FRAME_CNT", ie.FRAME_CNT);
			formatData.AddField("LEN_PER_FRAME", ie.LEN_PER_FRAME);
			string currentIndex = string.Empty;
			if (ie.FrameTypeInd != null)
			{
				formatData.BeginArray("FRAME_TYPE_INDEX", string.Empty);
				foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement arrayElement in ie.FrameTypeInd)
				{
					formatData.BeginArrayItem(currentIndex);
					if (arrayElement.OptionalR_FCH != null)
					{
						formatData.AddField("R_FCH_FRAME_TYPE", string.Format("{0} ({1})", arrayElement.OptionalR_FCH.R_FCH_FRAME_TYPE, FchFrameTypeTable.Lookup(arrayElement.OptionalR_FCH.R_FCH_FRAME_TYPE)), new object[0]);
						formatData.AddField("R_FCH_FRAME_RATE", string.Format("{0} ({1})", arrayElement.OptionalR_FCH.R_FCH_FRAME_RATE, FchFrameRateTable.Lookup(arrayElement.OptionalR_FCH.R_FCH_FRAME_RATE)), new object[0]);
					}
					if (arrayElement.OptionalR_SCH0 != null)
					{
						formatData.AddField("R_SCH0_FRAME_RATE", string.Format("{0} ({1})", arrayElement.OptionalR_SCH0.R_SCH0_FRAME_RATE, SchFrameRateTable.Lookup(arrayElement.OptionalR_SCH0.R_SCH0_FRAME_RATE)), new object[0]);
					}
					if (arrayElement.OptionalR_SCH1 != null)
					{
						formatData.AddField("R_SCH1_FRAME_RATE", string.Format("{0} ({1})", arrayElement.OptionalR_SCH1.R_SCH1_FRAME_RATE, SchFrameRateTable.Lookup(arrayElement.OptionalR_SCH1.R_SCH1_FRAME_RATE)), new object[0]);
					}
					if (arrayElement.OptionalR_DCCH != null)
					{
						formatData.AddField("R_DCCH", arrayElement.OptionalR_DCCH.R_DCCH);
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_LinkFrameTypes_SubRecord ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_LinkFrameTypes_SubRecord ie)
		{
			return "Link_Frame_Types_SubRecord";
		}
	}
}
