#pragma warning disable 0163
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUnhandledTlvElement
	{
		// element IeUnhandledTlvElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeUnhandledTlvElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field NumberOfBytes
			formatData.AddField("NumberOfBytes", ie.NumberOfBytes);

			// element Data
			formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Data));
			NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Data, formatData, context);
			formatData.EndIE();
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeUnhandledTlvElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeUnhandledTlvElement ie)
		{
			return "UnhandledTlvElement";
		}
	}
}
