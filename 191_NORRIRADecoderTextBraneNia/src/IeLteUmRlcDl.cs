using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLteUmRlcDl
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLteUmRlcDl ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("SN Field Length", string.Format("{0} = {1}", ie.SnFieldLength, FIELD_LENGTH_SIZETable.Lookup(ie.SnFieldLength)));
			formatData.AddField("Reordering", string.Format("{0} = {1}", ie.Reordering, REORDERINGTable.Lookup(ie.Reordering)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLteUmRlcDl ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLteUmRlcDl ie) {
			return "LteUmRlcDL";
		}
	}
}
