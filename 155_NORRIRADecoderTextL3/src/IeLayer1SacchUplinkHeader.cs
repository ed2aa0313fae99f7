using System.Windows;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO.Ports;
using System.Text;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Configuration;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

#pragma warning disable 108
#pragma warning disable 169

namespace NORRIRA.Decoder.Text.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLayer1SacchUplinkHeader {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLayer1SacchUplinkHeader ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("SRR", string.Format("({0}) {1}", ie.SRR, NORRIRA.Decoder.Text.L3.Tables.Layer1RepeatedSacchTable.Lookup(ie.SRR)));
			formatData.AddField("FPC", ie.FPC);
			formatData.AddField("Actual MS Power Level", ie.ActualMsPowerLevel);
			formatData.AddField("Actual Timing Advance", ie.ActualTimingAdvance);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLayer1SacchUplinkHeader ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLayer1SacchUplinkHeader ie)
		{
			return "Layer1SacchUplinkHeader";
		}
	} // End of IeLayer1SacchUplinkHeader
} // End of namespace
