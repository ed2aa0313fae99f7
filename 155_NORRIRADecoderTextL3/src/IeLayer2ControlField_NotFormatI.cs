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
	public static class IeLayer2ControlField_NotFormatI {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLayer2ControlField_NotFormatI ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalfs != null) {
				formatData.BeginIE("S-Frame", IeLayer2ControlField_FormatS.GetValueText(ie.Optionalfs));
				IeLayer2ControlField_FormatS.FormatIE(ie.Optionalfs, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalfu != null) {
				formatData.BeginIE("U-Frame", IeLayer2ControlField_FormatU.GetValueText(ie.Optionalfu));
				IeLayer2ControlField_FormatU.FormatIE(ie.Optionalfu, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLayer2ControlField_NotFormatI ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLayer2ControlField_NotFormatI ie)
		{
			return "Layer2ControlField_NotFormatI";
		}
	} // End of IeLayer2ControlField_NotFormatI
} // End of namespace
