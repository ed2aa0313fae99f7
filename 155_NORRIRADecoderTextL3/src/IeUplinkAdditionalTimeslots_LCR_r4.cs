using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Formats the uplink additional time slots L C R_r4.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUplinkAdditionalTimeslots_LCR_r4 // Class corresponds to a Decoder.Protocol.IE and implements text decoder capabilities
	{
		/// <summary>
		/// Formats the given ieUplinkAdditionalTimeslots lcr_r4.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots_LCR_r4 ie, FormatData formatData, TextDecoderContext context) // Formats IE for text decoding
		{
			// Print choice field
			string fm__choice = string.Empty;
			// Values other than 0 and 1 yield the "ERROR Unknown choice" label, yet the method
			// still prints whichever optional is present.
			if( ie._choice_2 == 0 ) fm__choice = "sameAsLast";
			else if( ie._choice_2 == 1 ) fm__choice = "newParameters";
			else fm__choice = "ERROR Unknown choice";

			formatData.AddField( "parameters", fm__choice );
			// The nested fields follow whichever optional is non-null, separately from the label,
			// so the label and the printed branch are shown as decoded.
			if( ie.OptionalsameAsLasttimeslotNumber != null )
			{
				formatData.BeginIE( "timeslotNumber", IeTimeslotNumber.GetValueText( ie.OptionalsameAsLasttimeslotNumber ) );
IeTimeslotNumber.FormatIE( ie.OptionalsameAsLasttimeslotNumber, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionalnewParameters != null )
			{
				// Each nested IE's value text is computed before BeginIE opens it. EndIE must
				// close it before the next sibling starts, or later fields nest under the wrong
				// parent.
				formatData.BeginIE( "individualTimeslotInfo", IeIndividualTimeslotInfo_LCR_r4.GetValueText( ie.OptionalnewParameters.individualTimeslotInfo ) );
IeIndividualTimeslotInfo_LCR_r4.FormatIE( ie.OptionalnewParameters.individualTimeslotInfo, formatData, context );
				formatData.EndIE();
				// Here the code list uses the base IeUL_TS_ChannelisationCodeList formatter, not
				// the r7 one.
				formatData.BeginIE( "ul-TS-ChannelisationCodeList", IeUL_TS_ChannelisationCodeList.GetValueText( ie.OptionalnewParameters.ul_TS_ChannelisationCodeList ) );
IeUL_TS_ChannelisationCodeList.FormatIE( ie.OptionalnewParameters.ul_TS_ChannelisationCodeList, formatData, context );
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Value text of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>A string representing the decoded value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots_LCR_r4 ie ) // Returns the value text of a message
		{
		    String valueText = String.Empty;
			return valueText;
		}

		/// <summary>
		/// Returns the name of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>The name of this IE.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots_LCR_r4 ie ) // Returns the IE name as seen in spec
		{
			return "UplinkAdditionalTimeslots_LCR_r4";
		}
	}
}
