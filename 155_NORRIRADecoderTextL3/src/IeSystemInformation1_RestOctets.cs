/*
 * Renders the SI1 rest octets from up to three optional parts, each written only when it is not
 * null. The NCH position is written as a "(raw) text" field looked up in NCHPosTable. The 1900 and
 * 1800 band indications are nested elements formatted by nt.IeDummyIE.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSystemInformation1_RestOctets {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation1_RestOctets ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			if(ie.OptionalNCH != null) {
				formatData.AddField("NCH Position", string.Format("({0}) {1}", ie.OptionalNCH.NCH_Position, (object)NCHPosTable.Lookup(ie.OptionalNCH.NCH_Position)));
			}
			// The band indications use fixed captions instead of a GetName call. The two checks
			// are separate, so both are shown when both are set.
			if(ie.Optionalbi1900 != null)
			{
				formatData.BeginIE("Band indication 1900", nt.IeDummyIE.GetValueText(ie.Optionalbi1900));
				nt.IeDummyIE.FormatIE(ie.Optionalbi1900, formatData, context);
				formatData.EndIE();
			}
			if(ie.Optionalbi1800 != null)
			{
				formatData.BeginIE("Band indication 1800", nt.IeDummyIE.GetValueText(ie.Optionalbi1800));
				nt.IeDummyIE.FormatIE(ie.Optionalbi1800, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation1_RestOctets ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation1_RestOctets ie) {
			return "Rest Octets";
		}
	}
}
