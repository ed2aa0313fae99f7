using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterEventID
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeInterEventID ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ID", string.Format("{0} [{1}]", ie.id, TVPInterEventIDTypeTable.Lookup(ie.id)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeInterEventID ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeInterEventID ie)
		{
			return "[InterEventID]";
		}
	}
}
