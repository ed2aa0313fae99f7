using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRrcTimer
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRrcTimer ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Timer ID Value", string.Format("T{0}", ie.TimerId + 300));
			formatData.AddField("Event", string.Format("{0} [{1}]", ie.Event, EventTypeTable.Lookup(ie.Event)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRrcTimer ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRrcTimer ie)
		{
			return "[RrcTimer]";
		}
	}
}
