/*
 * Formats a buffer-full element as its single report version field. GetValueText always returns an
 * empty string, and GetName returns the fixed element name.
 */
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Internal
{
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePctelBufferFull
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Internal.IePctelBufferFull ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ReportVersion", ie.ReportVersion);
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Internal.IePctelBufferFull ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.Internal.IePctelBufferFull ie)
		{
			return "ie_PctelBufferFull";
		}
	}
}
