namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUplinkTbfAssignmentStruct_12_42
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_12_42 ie, FormatData formatData, TextDecoderContext context )
		{ 
			formatData.BeginIE(IePfi.GetName(ie.pfi), IePfi.GetValueText(ie.pfi));
			IePfi.FormatIE(ie.pfi, formatData, context);
			formatData.EndIE();
			formatData.AddField(@"RLC_MODE", string.Format("({0}) {1}", ie.RLC_MODE, NORRIRA.Decoder.Text.L3.Tables.RLC_MODETable.Lookup(ie.RLC_MODE)));
			formatData.AddField(@"TFI Assignment", ie.TFIAssignment);
	
			if (ie.OptionalCHA_CODE != null)
			{
				formatData.AddField(@"CHANNEL_CODING_COMMAND", string.Format("({0}) {1}", ie.OptionalCHA_CODE.CHANNEL_CODING_COMMAND, NORRIRA.Decoder.Text.L3.Tables.CHANNEL_CODING_COMMANDTable.Lookup(ie.OptionalCHA_CODE.CHANNEL_CODING_COMMAND)));
			}
	
			if (ie.OptionalegprsChannelCodingCommand != null)
			{
				formatData.BeginIE(IeEGPRSChannelCodingCommand.GetName(ie.OptionalegprsChannelCodingCommand), IeEGPRSChannelCodingCommand.GetValueText(ie.OptionalegprsChannelCodingCommand));
				IeEGPRSChannelCodingCommand.FormatIE(ie.OptionalegprsChannelCodingCommand, formatData, context);
				formatData.EndIE();
			}
	
			if (ie.OptionalegprsWindowSize != null)
			{
				formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalegprsWindowSize), IeEgprsWindowSize.GetValueText(ie.OptionalegprsWindowSize));
				IeEgprsWindowSize.FormatIE(ie.OptionalegprsWindowSize, formatData, context);
				formatData.EndIE();
			}
	
			formatData.AddField(@"USF_GRANULARITY", string.Format("({0}) {1}", ie.USF_GRANULARITY, NORRIRA.Decoder.Text.L3.Tables.USF_GRANULARITYTable.Lookup(ie.USF_GRANULARITY)));
			formatData.BeginIE(IeAssignedTimeslots.GetName(ie.assignedTimeslots), IeAssignedTimeslots.GetValueText(ie.assignedTimeslots));
			IeAssignedTimeslots.FormatIE(ie.assignedTimeslots, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_12_42 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_12_42 ie)
		{
			return "Uplink TBF Assignment Struct";
		}

	}
}
