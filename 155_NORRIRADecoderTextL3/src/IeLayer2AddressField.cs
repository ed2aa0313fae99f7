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
	public static class IeLayer2AddressField {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLayer2AddressField ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("LPD", ie.LPD);
			formatData.AddField("SAPI", ie.SAPI);
			string cr = string.Empty;
			if (context.Direction == MessageDirection.Uplink)
				cr = string.Format("({0}) {1}", ie.C_R, NORRIRA.Decoder.Text.L3.Tables.CommandResponseULTable.Lookup(ie.C_R));
			else if (context.Direction == MessageDirection.Downlink)
				cr = string.Format("({0}) {1}", ie.C_R, NORRIRA.Decoder.Text.L3.Tables.CommandResponseDLTable.Lookup(ie.C_R));
			formatData.AddField("C/R", cr);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLayer2AddressField ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLayer2AddressField ie)
		{
			return "L2 Address Field";
		}
	} // End of IeLayer2AddressField
} // End of namespace
