/*
 * Renders the Real Time Difference Description from two optional blocks, RTD6 and RTD12, which are
 * formatted by IeRTD6Struct_9_1_54 and IeRTD12Struct_9_1_54 respectively. For each block that is
 * present, it writes an optional BaIndexStart_RTD field, then the first RTD entry as a nested
 * element, then the entries of RtdBaList as an array of nested elements.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// 9.1.53 Real Time Difference Description
	/// Real Time Difference Description is considered comprehension required for the given message type.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRealTimeDifferenceDescriptionStruct_9_1_54 {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRealTimeDifferenceDescriptionStruct_9_1_54 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			// The two blocks are checked independently. When both are set, both are rendered under
			// the same field and array labels, with RTD6 first.
			if (ie.OptionalRTD6 != null) {
				if(ie.OptionalRTD6.OptionalBaIndexStart_RTD != null) {
					formatData.AddField("BaIndexStart_RTD", ie.OptionalRTD6.OptionalBaIndexStart_RTD);
				}
				// The first entry is written whenever its block exists, and it sits outside the
				// RtdBaList array.
				formatData.BeginIE(IeRTD6Struct_9_1_54.GetName(ie.OptionalRTD6.FirstRtdStruct), IeRTD6Struct_9_1_54.GetValueText(ie.OptionalRTD6.FirstRtdStruct));
				IeRTD6Struct_9_1_54.FormatIE(ie.OptionalRTD6.FirstRtdStruct, formatData, context);
				formatData.EndIE();
				var emptyValueText = string.Empty;
				if(ie.OptionalRTD6.RtdBaList != null) {
					formatData.BeginArray("RtdBaList", string.Empty);
					foreach(var i in ie.OptionalRTD6.RtdBaList) {
						// Each array item has an empty caption. The entry's own name and value
						// text go on the nested element inside it, and the item is closed only
						// after EndIE closes that element.
						formatData.BeginArrayItem(emptyValueText);
						formatData.BeginIE(IeRTD6Struct_9_1_54.GetName(i), IeRTD6Struct_9_1_54.GetValueText(i));
						IeRTD6Struct_9_1_54.FormatIE(i, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			// Uses the same steps as the RTD6 block, with the RTD12 formatter for the first entry
			// and for every list entry.
			if(ie.OptionalRTD12 != null) {
				if(ie.OptionalRTD12.OptionalBaIndexStart_RTD != null) {
					formatData.AddField("BaIndexStart_RTD", ie.OptionalRTD12.OptionalBaIndexStart_RTD);
				}
				formatData.BeginIE(IeRTD12Struct_9_1_54.GetName(ie.OptionalRTD12.FirstRtdStruct), IeRTD12Struct_9_1_54.GetValueText(ie.OptionalRTD12.FirstRtdStruct));
				IeRTD12Struct_9_1_54.FormatIE(ie.OptionalRTD12.FirstRtdStruct, formatData, context);
				formatData.EndIE();
				var emptyValueText = string.Empty;
				if(ie.OptionalRTD12.RtdBaList != null) {
					formatData.BeginArray("RtdBaList", string.Empty);
					foreach(var i in ie.OptionalRTD12.RtdBaList) {
						formatData.BeginArrayItem(emptyValueText);
						formatData.BeginIE(IeRTD12Struct_9_1_54.GetName(i), IeRTD12Struct_9_1_54.GetValueText(i));
						IeRTD12Struct_9_1_54.FormatIE(i, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRealTimeDifferenceDescriptionStruct_9_1_54 ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRealTimeDifferenceDescriptionStruct_9_1_54 ie) {
			return "Real Time Difference Description";
		}
	}
}
