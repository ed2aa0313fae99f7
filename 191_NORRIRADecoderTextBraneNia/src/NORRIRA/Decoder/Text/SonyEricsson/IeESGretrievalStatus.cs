using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Class for IE ESG retrieval Status
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeESGretrievalStatus
	{
		/// <summary>
		/// Utility method for formatting the IE as text
		/// </summary>
		/// <param name="ie">The IE</param>
	    /// <param name="formatData">Formating configuration</param>
	    /// <param name="context">Decoder context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeESGretrievalStatus ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ESGretrievalState", string.Format("{0} ({1})", ie.ESGretrievalState, NORRIRA.Decoder.Text.BraneNia.Tables.ESGretrievalStateTable.Lookup(ie.ESGretrievalState)));
        }

		/// <summary>
		/// Utility method for formatting Value Text
		/// </summary>
		/// <param name="ie">The IE</param>
		/// <returns>The text for the value</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeESGretrievalStatus ie)
        {
			return "";
		}

		/// <summary>
		/// Utility method for getting the IE name
		/// </summary>
		/// <param name="ie">The IE</param>
		/// <returns>The name of the IE</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeESGretrievalStatus ie)
        {
			return "ESG retrieval Status";
		}
	}
}
