using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEvent3XActive
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEvent3XActive ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Event Type", string.Format("{0} [{1}]", ie.EventType, EventType3XTable.Lookup(ie.EventType)));
			formatData.AddField("Measurement Identity", ie.MeasurementIdentity);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEvent3XActive ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEvent3XActive ie)
		{
			return "[Event 3X Active]";
		}
	}
}
