using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Formats the inter freq event_r6.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterFreqEvent_r6 // Class corresponds to a Decoder.Protocol.IE and implements text decoder capabilities
	{
		/// <summary>
		/// Formats the given ieInterFreqEvent_r6.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqEvent_r6 ie, FormatData formatData, TextDecoderContext context) // Formats IE for text decoding
		{
			// Print choice field
			string fm__choice = string.Empty;
			// Choice indexes 0 to 5 map in order to event2a through event2f. Changing the order of
			// these strings would mislabel every decoded event, and values above 5 print "ERROR
			// Unknown choice".
			if( ie._choice_2 == 0 ) fm__choice = "event2a";
			else if( ie._choice_2 == 1 ) fm__choice = "event2b";
			else if( ie._choice_2 == 2 ) fm__choice = "event2c";
			else if( ie._choice_2 == 3 ) fm__choice = "event2d";
			else if( ie._choice_2 == 4 ) fm__choice = "event2e";
			else if( ie._choice_2 == 5 ) fm__choice = "event2f";
			else fm__choice = "ERROR Unknown choice";

			// The label is added under the IE's own name "InterFreqEvent-r6" rather than a generic
			// "parameters" field.
			formatData.AddField( "InterFreqEvent-r6", fm__choice );

			// Each event block prints only when its optional is non-null, checked in fixed order
			// from a to f. The checks ignore _choice_2. If several optionals were set, all would
			// print; if none is set, only the label appears.
			if( ie.Optionalevent2a != null )
			{
				formatData.BeginIE( "event2a", IeEvent2a_r6.GetValueText( ie.Optionalevent2a ) );
IeEvent2a_r6.FormatIE( ie.Optionalevent2a, formatData, context );
				formatData.EndIE();
			}
			if( ie.Optionalevent2b != null )
			{
				formatData.BeginIE( "event2b", IeEvent2b_r6.GetValueText( ie.Optionalevent2b ) );
IeEvent2b_r6.FormatIE( ie.Optionalevent2b, formatData, context );
				formatData.EndIE();
			}
			if( ie.Optionalevent2c != null )
			{
				formatData.BeginIE( "event2c", IeEvent2c_r6.GetValueText( ie.Optionalevent2c ) );
IeEvent2c_r6.FormatIE( ie.Optionalevent2c, formatData, context );
				formatData.EndIE();
			}
			if( ie.Optionalevent2d != null )
			{
				formatData.BeginIE( "event2d", IeEvent2d_r6.GetValueText( ie.Optionalevent2d ) );
IeEvent2d_r6.FormatIE( ie.Optionalevent2d, formatData, context );
				formatData.EndIE();
			}
			if( ie.Optionalevent2e != null )
			{
				formatData.BeginIE( "event2e", IeEvent2e_r6.GetValueText( ie.Optionalevent2e ) );
IeEvent2e_r6.FormatIE( ie.Optionalevent2e, formatData, context );
				formatData.EndIE();
			}
			if( ie.Optionalevent2f != null )
			{
				formatData.BeginIE( "event2f", IeEvent2f_r6.GetValueText( ie.Optionalevent2f ) );
IeEvent2f_r6.FormatIE( ie.Optionalevent2f, formatData, context );
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Value text of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>A string representing the decoded value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeInterFreqEvent_r6 ie ) // Returns the value text of a message
		{
		    String valueText = String.Empty;
			return valueText;
		}

		/// <summary>
		/// Returns the name of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>The name of this IE.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeInterFreqEvent_r6 ie ) // Returns the IE name as seen in spec
		{
			return "InterFreqEvent_r6";
		}
	}
}
