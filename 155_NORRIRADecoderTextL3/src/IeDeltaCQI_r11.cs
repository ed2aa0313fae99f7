using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Formats the delta C qi_r11.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDeltaCQI_r11 // Class corresponds to a Decoder.Protocol.IE and implements text decoder capabilities
	{
		/// <summary>
		/// Formats the given ieDeltaCQI_r11.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaCQI_r11 ie, FormatData formatData, TextDecoderContext context) // Formats IE for text decoding
		{
		}

		/// <summary>
		/// Value text of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>A string representing the decoded value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeDeltaCQI_r11 ie ) // Returns the value text of a message
		{
		    // FormatIE adds nothing for this IE, so this value text is its whole content. The raw
		    // DeltaCQI_r11 number is formatted with "{0}"; for example, 3 shows as "3".
		    String valueText = String.Empty;
			// Encode simple ie
			valueText = string.Format( "{0}", ie.DeltaCQI_r11 );
			return valueText;
		}

		/// <summary>
		/// Returns the name of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>The name of this IE.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeDeltaCQI_r11 ie ) // Returns the IE name as seen in spec
		{
			return "DeltaCQI_r11";
		}
	}
}
