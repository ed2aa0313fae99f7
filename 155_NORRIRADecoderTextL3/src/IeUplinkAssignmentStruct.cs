namespace NORRIRA.Decoder.Text.L3 {
	using System.Collections.Generic;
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
	public static class IeUplinkAssignmentStruct {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkAssignmentStruct ie, FormatData formatData,  TextDecoderContext context) {
			formatData.AddField("EXTENDED_DYNAMIC_ALLOCATION", string.Format("({0}) {1}", ie.EXTENDED_DYNAMIC_ALLOCATION, ExtDynAllocTable.Lookup(ie.EXTENDED_DYNAMIC_ALLOCATION)));
			if (ie.OptionalUL_TS != null) {
				formatData.AddField("Uplink Control Timeslot", string.Format("0x{0:X1}", ie.OptionalUL_TS.UplinkControlTimeslot));
			}
			if (ie.OptionalP0 != null) {
				formatData.BeginIE(IeP0.GetName(ie.OptionalP0.p0), IeP0.GetValueText(ie.OptionalP0.p0));
				IeP0.FormatIE(ie.OptionalP0.p0, formatData, context);
				formatData.EndIE();
				formatData.AddField("PR_MODE", string.Format("({0}) {1}", ie.OptionalP0.PR_MODE, PrModeTable.Lookup(ie.OptionalP0.PR_MODE)));
			}
			if (ie.OptionalstartingFrameNumberDescription != null) {
				formatData.BeginIE(IeStartingFrameNumberDescription.GetName(ie.OptionalstartingFrameNumberDescription), IeStartingFrameNumberDescription.GetValueText(ie.OptionalstartingFrameNumberDescription));
				IeStartingFrameNumberDescription.FormatIE(ie.OptionalstartingFrameNumberDescription, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalGLOBAL_TS != null) {
				formatData.BeginIE("Global Timeslot Description", IeTimeslotDescriptionStruct.GetValueText(ie.OptionalGLOBAL_TS.globalTimeslotDescription));
				IeTimeslotDescriptionStruct.FormatIE(ie.OptionalGLOBAL_TS.globalTimeslotDescription, formatData, context);
				formatData.EndIE();
				string strUplinkTbfAssignmentStruct_11_2_29akey = string.Empty;
				if (ie.OptionalGLOBAL_TS.UplinkTbfAssignmentList != null) {
				formatData.BeginArray("Uplink TBF Assignment List", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_11_2_29a UplinkTbfAssignmentStruct_11_2_29a in ie.OptionalGLOBAL_TS.UplinkTbfAssignmentList) {
					formatData.BeginArrayItem(strUplinkTbfAssignmentStruct_11_2_29akey);
					formatData.BeginIE(IeUplinkTbfAssignmentStruct_11_2_29a.GetName(UplinkTbfAssignmentStruct_11_2_29a), IeUplinkTbfAssignmentStruct_11_2_29a.GetValueText(UplinkTbfAssignmentStruct_11_2_29a));
					IeUplinkTbfAssignmentStruct_11_2_29a.FormatIE(UplinkTbfAssignmentStruct_11_2_29a, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
				}
			}
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeUplinkAssignmentStruct"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkAssignmentStruct ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkAssignmentStruct ie) {
			return "Uplink Assignment Struct";
		}
	}
}
