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
	public static class IeLayer1SacchHeader {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLayer1SacchHeader ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalUL != null) {
				IeLayer1SacchUplinkHeader.FormatIE(ie.OptionalUL.layer1Header, formatData, context);
			}
			if (ie.OptionalDL != null) {
				IeLayer1SacchDownlinkHeader.FormatIE(ie.OptionalDL.layer1Header, formatData, context);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLayer1SacchHeader ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLayer1SacchHeader ie)
		{
			return "Layer1 Header";
		}
	} // End of IeLayer1SacchHeader
} // End of namespace
