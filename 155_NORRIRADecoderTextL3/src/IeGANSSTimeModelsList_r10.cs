using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Formats the GANS s time models list_r10.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGANSSTimeModelsList_r10 // Class corresponds to a Decoder.Protocol.IE and implements text decoder capabilities
	{
		/// <summary>
		/// Formats the given ieGANSSTimeModelsList_r10.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSTimeModelsList_r10 ie, FormatData formatData, TextDecoderContext context) // Formats IE for text decoding
		{
			// A null list prints nothing, not even an array header. An empty list prints the
			// header with no items.
			if( ie._sequence_1 != null )
			{
				formatData.BeginArray( "GANSSTimeModelsList-r10", string.Empty );
				foreach( var innerIE in ie._sequence_1 )
				{
					// Items carry empty value text and no index, and they appear in list order.
					// Each item's content comes only from the GANSS time model formatter.
					formatData.BeginArrayItem( string.Empty );
					IeUE_Positioning_GANSS_TimeModel_r10.FormatIE( innerIE, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		/// <summary>
		/// Value text of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>A string representing the decoded value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeGANSSTimeModelsList_r10 ie ) // Returns the value text of a message
		{
		    String valueText = String.Empty;
			return valueText;
		}

		/// <summary>
		/// Returns the name of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>The name of this IE.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeGANSSTimeModelsList_r10 ie ) // Returns the IE name as seen in spec
		{
			return "GANSSTimeModelsList_r10";
		}
	}
}
