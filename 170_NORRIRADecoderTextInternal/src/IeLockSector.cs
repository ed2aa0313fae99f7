/*
 * Formats a sector-lock element as three plain fields in order: report version, Uarfcn and Sc.
 */
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Internal
{
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLockSector
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Internal.IeLockSector ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ReportVersion", ie.ReportVersion);
			formatData.AddField("Uarfcn", ie.Uarfcn);
			formatData.AddField("Sc", ie.Sc);
		}
		
		/// <summary>
		/// Always empty, so all of the element's data goes out through FormatIE.
		/// </summary>
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Internal.IeLockSector ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.Internal.IeLockSector ie)
		{
			return "ie_LockSector";
		}
	}
}
