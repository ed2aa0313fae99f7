namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUplinkTbfAssignmentStruct_11_2_29a
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_11_2_29a ie, FormatData formatData, TextDecoderContext context )
		{ 
			if (ie.OptionalRB != null)
			{
				formatData.AddField(@"Radio Bearer Identity", ie.OptionalRB.RBId);
			}
			
			if (ie.OptionalPFI != null)
			{
				formatData.BeginIE(IePfi.GetName(ie.OptionalPFI.pfi), IePfi.GetValueText(ie.OptionalPFI.pfi));
				IePfi.FormatIE(ie.OptionalPFI.pfi, formatData, context);
				formatData.EndIE();
			}
	
			if (ie.OptionalPFI != null)
			{
				formatData.AddField(@"RLC_MODE", string.Format("({0}) {1}", ie.OptionalPFI.RLC_MODE, NORRIRA.Decoder.Text.L3.Tables.RlcModeTable.Lookup(ie.OptionalPFI.RLC_MODE)));
			}
	
			formatData.AddField(@"TfiAssignment", string.Format("0x{0:X2}", ie.TfiAssignment));
	
			if (ie.OptionalCHA_CODING != null)
			{
				formatData.AddField(@"CHANNEL_CODING_COMMAND", string.Format("({0}) {1}", ie.OptionalCHA_CODING.CHANNEL_CODING_COMMAND, NORRIRA.Decoder.Text.L3.Tables.CHANNEL_CODING_COMMANDTable.Lookup(ie.OptionalCHA_CODING.CHANNEL_CODING_COMMAND)));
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

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_11_2_29a ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_11_2_29a ie)
		{
			return "Uplink TBF Assignment Struct";
		}

	}
}
