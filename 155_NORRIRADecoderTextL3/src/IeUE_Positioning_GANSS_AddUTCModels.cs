using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Formats the U E_ positioning_ GANS s_ add UT c models.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_AddUTCModels // Class corresponds to a Decoder.Protocol.IE and implements text decoder capabilities
	{
		/// <summary>
		/// Formats the given ieUE_Positioning_GANSS_AddUTCModels.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddUTCModels ie, FormatData formatData, TextDecoderContext context) // Formats IE for text decoding
		{
			// The three UTC models are optional and checked independently, so any subset may
			// appear. With none present, this IE adds no fields.
			if( ie.OptionalutcModel1 != null )
			{
				// Each field name is paired with its own model set formatter (1, 2, 3), so names
				// and formatters must stay in step.
				formatData.BeginIE( "utcModel1", IeUTCmodelSet1.GetValueText( ie.OptionalutcModel1 ) );
IeUTCmodelSet1.FormatIE( ie.OptionalutcModel1, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionalutcModel2 != null )
			{
				formatData.BeginIE( "utcModel2", IeUTCmodelSet2.GetValueText( ie.OptionalutcModel2 ) );
IeUTCmodelSet2.FormatIE( ie.OptionalutcModel2, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionalutcModel3 != null )
			{
				formatData.BeginIE( "utcModel3", IeUTCmodelSet3.GetValueText( ie.OptionalutcModel3 ) );
IeUTCmodelSet3.FormatIE( ie.OptionalutcModel3, formatData, context );
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Value text of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>A string representing the decoded value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddUTCModels ie ) // Returns the value text of a message
		{
		    String valueText = String.Empty;
			return valueText;
		}

		/// <summary>
		/// Returns the name of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>The name of this IE.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddUTCModels ie ) // Returns the IE name as seen in spec
		{
			return "UE_Positioning_GANSS_AddUTCModels";
		}
	}
}
