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
	public static class IeLayer2ControlField_FormatU_CMD {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLayer2ControlField_FormatU_CMD ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("P (Poll)", ie.P);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLayer2ControlField_FormatU_CMD ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLayer2ControlField_FormatU_CMD ie)
		{
			return "Layer2ControlField_FormatU_CMD";
		}
	} // End of IeLayer2ControlField_FormatU_CMD
} // End of namespace
