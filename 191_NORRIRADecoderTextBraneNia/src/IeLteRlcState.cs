using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLteRlcState
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLteRlcState ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Length", ie.Length);
			formatData.AddField("RLC State", string.Format("{0} = {1}", ie.RlcState, RlcStateTable.Lookup(ie.RlcState)));
			formatData.AddField("Substate", ie.Substate);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLteRlcState ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLteRlcState ie) {
			return "RLC State";
		}
	}
}
