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
	public static class IePacketUplinkAssignment_MultiBlockAllocation {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_MultiBlockAllocation ie, FormatData formatData,  TextDecoderContext context) {
			formatData.AddField("Timeslot Number", ie.Timeslot);
			if (ie.OptionalPWR != null) {
				formatData.AddField("Alpha", string.Format("({0}) {1}", ie.OptionalPWR.Alpha, AlphaTable.Lookup(ie.OptionalPWR.Alpha)));
				formatData.AddField("Gamma", string.Format("{0} dB", (ie.OptionalPWR.Gamma * 2)));
			}
			IeBtsPowerControlParamWrapper.FormatIE(ie.BtsPwrCtrl, formatData, context);

			formatData.BeginIE("TBF Starting Time", IeStartingFrameNumberDescription.GetValueText(ie.TbfStartingTime));
			IeStartingFrameNumberDescription.FormatIE(ie.TbfStartingTime, formatData, context);
			formatData.EndIE();
			formatData.AddField("Number of Radio Blocks Allocated", ie.nrRadioBlockAllocated);
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_MultiBlockAllocation"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_MultiBlockAllocation ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_MultiBlockAllocation ie) {
			return "Multi Block Allocation Struct";
		}
	}
}
