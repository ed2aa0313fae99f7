using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Formats the logged meas E U T R a freq info_vb50ext.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLoggedMeasEUTRAFreqInfo_vb50ext // Class corresponds to a Decoder.Protocol.IE and implements text decoder capabilities
	{
		/// <summary>
		/// Formats the given ieLoggedMeasEUTRAFreqInfo_vb50ext.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqInfo_vb50ext ie, FormatData formatData, TextDecoderContext context) // Formats IE for text decoding
		{
			// earfcn is the only field and it is optional. When it is null, this IE adds no
			// fields, and GetValueText also returns an empty string.
			if( ie.Optionalearfcn != null )
			{
				// The nested value text comes from the EARFCN extension formatter and is computed
				// before BeginIE opens the block.
				formatData.BeginIE( "earfcn", IeEARFCNExtension.GetValueText( ie.Optionalearfcn ) );
IeEARFCNExtension.FormatIE( ie.Optionalearfcn, formatData, context );
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Value text of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>A string representing the decoded value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqInfo_vb50ext ie ) // Returns the value text of a message
		{
		    String valueText = String.Empty;
			return valueText;
		}

		/// <summary>
		/// Returns the name of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>The name of this IE.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqInfo_vb50ext ie ) // Returns the IE name as seen in spec
		{
			return "LoggedMeasEUTRAFreqInfo_vb50ext";
		}
	}
}
