namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDTX_DRX_Info_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDTX_DRX_Info_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionaldtx_Info != null)
			{
				formatData.BeginIE("dtx-Info", IeDTX_Info.GetValueText(ie.Optionaldtx_Info));
					IeDTX_Info.FormatIE(ie.Optionaldtx_Info, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldrx_Info != null)
			{
				formatData.BeginIE("drx-Info", IeDRX_Info.GetValueText(ie.Optionaldrx_Info));
					IeDRX_Info.FormatIE(ie.Optionaldrx_Info, formatData, context);
				formatData.EndIE();
			}
			
			string strValue = string.Empty;

			strValue = string.Format("{0}", Uplink_DPCCH_Slot_Format_InformationTable.Lookup(ie.uplink_DPCCHSlotFormatInformation));
			formatData.AddField("uplink-DPCCHSlotFormatInformation", strValue);
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDTX_DRX_Info_r7 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDTX_DRX_Info_r7 ie)
		{
			return "DTX_DRX_Info_r7";
		}
	}
}
