namespace NORRIRA.Decoder.Text.L3 {
	using System.Linq;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text.L3.Tables;
	/// <summary>
	/// Formatting classes for generated types in NORRIRA.Decoder.Messages.L3.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUplinkTbfAssignmentStruct_11_2_37 {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_11_2_37 ie, FormatData formatData,  TextDecoderContext context) {
			if (ie.Optionalpfi!= null) {
				formatData.BeginIE(IePfi.GetName(ie.Optionalpfi), IePfi.GetValueText(ie.Optionalpfi));
				IePfi.FormatIE(ie.Optionalpfi, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("TfiAssignment", string.Format("0x{0:X2}", ie.TfiAssignment));
			if (ie.OptionalCHA_CODING != null) {
				formatData.AddField("CHANNEL_CODING_COMMAND", string.Format("({0}) {1}", ie.OptionalCHA_CODING.CHANNEL_CODING_COMMAND, CHANNEL_CODING_COMMANDTable.Lookup(ie.OptionalCHA_CODING.CHANNEL_CODING_COMMAND)));
			}
			if (ie.OptionalegprsChannelCodingCommand!= null) {
				formatData.BeginIE(IeEGPRSChannelCodingCommand.GetName(ie.OptionalegprsChannelCodingCommand), IeEGPRSChannelCodingCommand.GetValueText(ie.OptionalegprsChannelCodingCommand));
				IeEGPRSChannelCodingCommand.FormatIE(ie.OptionalegprsChannelCodingCommand, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaluplinkEgprsWindowSize!= null) {
				formatData.BeginIE("Uplink EGPRS Window Size", IeEgprsWindowSize.GetValueText(ie.OptionaluplinkEgprsWindowSize));
				IeEgprsWindowSize.FormatIE(ie.OptionaluplinkEgprsWindowSize, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("USF_GRANULARITY", string.Format("({0}) {1}", ie.USF_GRANULARITY, USF_GRANULARITYTable.Lookup(ie.USF_GRANULARITY)));
				formatData.BeginIE(IeAssignedTimeslots.GetName(ie.assignedTimeslots), IeAssignedTimeslots.GetValueText(ie.assignedTimeslots));
				IeAssignedTimeslots.FormatIE(ie.assignedTimeslots, formatData, context);
				formatData.EndIE();
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_11_2_37"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_11_2_37 ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_11_2_37 ie) {
			return "Uplink TBF Assignment Struct";
		}
	}
}
