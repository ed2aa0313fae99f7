using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Formats the reference beta QPSK.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeReference_Beta_QPSK // Class corresponds to a Decoder.Protocol.IE and implements text decoder capabilities
	{
		/// <summary>
		/// Formats the given ieReference_Beta_QPSK.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK ie, FormatData formatData, TextDecoderContext context) // Formats IE for text decoding
		{
			// Both values are printed as raw decoded numbers, code rate first and then beta, with
			// no table lookup. GetValueText stays empty, so a parent header shows no value for
			// this IE.
			formatData.AddField( "reference-Code-Rate", ie.reference_Code_Rate );
			formatData.AddField( "reference-Beta", ie.reference_Beta );
		}

		/// <summary>
		/// Value text of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>A string representing the decoded value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK ie ) // Returns the value text of a message
		{
		    String valueText = String.Empty;
			return valueText;
		}

		/// <summary>
		/// Returns the name of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>The name of this IE.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK ie ) // Returns the IE name as seen in spec
		{
			return "Reference_Beta_QPSK";
		}
	}
}
