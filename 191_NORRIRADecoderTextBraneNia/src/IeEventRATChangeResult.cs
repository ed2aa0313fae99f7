using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEventRATChangeResult
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEventRATChangeResult ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("IEI Length", ie.IeiLength);
			formatData.AddField("Event Type", ie.EventType);
			formatData.AddField("Failure Type", ie.FailureType);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEventRATChangeResult ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEventRATChangeResult ie)
		{
			return "[EventRATChangeResult]";
		}
	}
}
