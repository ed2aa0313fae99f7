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
	public static class IeScanNumberElement
	{
		// element IeScanNumberElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeScanNumberElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// field ScanNumber
			formatData.AddField("Scan Number", ie.ScanNumber);
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeScanNumberElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeScanNumberElement ie)
		{
			return "Scan Number";
		}
	}
}
