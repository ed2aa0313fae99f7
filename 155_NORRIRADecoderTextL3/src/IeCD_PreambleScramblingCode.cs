using System.Text;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
	#region IeCD_PreambleScramblingCode
	/// <summary>
	/// Represents the <see cref="IeCD_PreambleScramblingCode"/> class in a format suitable for text presentation.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCD_PreambleScramblingCode
	{
		/// <summary>
		/// Represents the <see cref="IeCD_PreambleScramblingCode"/> class in a format suitable for text presentation.
		/// <para>Generated from Information element with name CD_PreambleScramblingCode</para>
		/// </summary>
		/// <param name="ie">Information element to be represented</param>
		/// <param name="formatData">Format data a presentation of the decoded data is written to</param>
		/// <param name="context">Text decoder context </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCD_PreambleScramblingCode ie, FormatData formatData, TextDecoderContext context)
		{
		} // FormatIE


		/// <summary>
		/// Returns a value text for an information element
		/// <para>Generated from Information element with name CD_PreambleScramblingCode</para>
		/// </summary>
		/// <param name="ie">Information element to get value text for</param>
		/// <returns>Value text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCD_PreambleScramblingCode ie)
		{
			string stringValue = string.Empty;
			stringValue = string.Format( @"{0}", ie.CD_PreambleScramblingCode);
			return stringValue;
		} // GetValueText


		/// <summary>
		/// Returns the name of of the information element
		/// <para>Generated from Information element with name CD_PreambleScramblingCode</para>
		/// </summary>
		/// <param name="ie">Information element to get name for</param>
		/// <returns>Name of information element</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCD_PreambleScramblingCode ie)
		{
			return @"CD_PreambleScramblingCode";
		} // GetName
	} // class IeCD_PreambleScramblingCode
	#endregion
} // NORRIRA.Decoder.Text.L3
