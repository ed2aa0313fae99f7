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
	public static class IeLayer1SacchDownlinkHeader {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLayer1SacchDownlinkHeader ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("SRO", string.Format("({0}) {1}", ie.SRO, NORRIRA.Decoder.Text.L3.Tables.Layer1RepeatedSacchTable.Lookup(ie.SRO)));
			formatData.AddField("FPC/EPC", ie.FPC_EPC);
			formatData.AddField("Ordered MS Power Level", ie.OrderedMsPowerLevel);
			formatData.AddField("Ordered Timing Advance", ie.OrderedTimingAdvance);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLayer1SacchDownlinkHeader ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLayer1SacchDownlinkHeader ie)
		{
			return "Layer1SacchDownlinkHeader";
		}
	} // End of IeLayer1SacchDownlinkHeader
} // End of namespace
