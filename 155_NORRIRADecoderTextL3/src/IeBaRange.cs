/*
 * Renders a BA range element as text. FormatIE adds Length and the number of ranges as fields.
 * When Ranges is not null, it also adds one array item per range.
 */
using System.Text;
using System;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Type/Reference: 10.5.2.1d
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBaRange {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeBaRange ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			formatData.AddField("Length", ie.Length);
			formatData.AddField("Number of ranges", ie.numberOfRanges);
			var emptyValueText = string.Empty;
			// A null Ranges list adds no Ranges array at all, while an empty list adds an empty
			// array.
			if(ie.Ranges != null) {
				formatData.BeginArray("Ranges", string.Empty);
				foreach(var i in ie.Ranges) {
					// For rangeLower 10 and rangeHigher 20 the caption is "10-20 ". The item has
					// no child fields, so it is closed right after it is opened.
					emptyValueText = string.Format("{0}-{1} ", i.rangeLower,i.rangeHigher);
					formatData.BeginArrayItem(emptyValueText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeBaRange ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeBaRange ie) {
			return "BA range";
		}
	}
}
