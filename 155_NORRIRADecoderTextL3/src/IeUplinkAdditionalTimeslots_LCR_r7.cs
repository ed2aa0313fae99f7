using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Formats the uplink additional time slots L C R_r7.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUplinkAdditionalTimeslots_LCR_r7 // Class corresponds to a Decoder.Protocol.IE and implements text decoder capabilities
	{
		/// <summary>
		/// Formats the given ieUplinkAdditionalTimeslots lcr_r7.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots_LCR_r7 ie, FormatData formatData, TextDecoderContext context) // Formats IE for text decoding
		{
			// Print choice field
			string fm__choice = string.Empty;
			// Only the label depends on _choice_2. Value 0 gives "sameAsLast" and 1 gives
			// "newParameters". Any other value prints "ERROR Unknown choice" and formatting
			// continues.
			if( ie._choice_2 == 0 ) fm__choice = "sameAsLast";
			else if( ie._choice_2 == 1 ) fm__choice = "newParameters";
			else fm__choice = "ERROR Unknown choice";

			formatData.AddField( "parameters", fm__choice );
			// Which branch is expanded depends only on which optional is non-null, not on
			// _choice_2. When both optionals are null, only the "parameters" label appears.
			if( ie.OptionalsameAsLasttimeslotNumber != null )
			{
				formatData.BeginIE( "timeslotNumber", IeTimeslotNumber.GetValueText( ie.OptionalsameAsLasttimeslotNumber ) );
IeTimeslotNumber.FormatIE( ie.OptionalsameAsLasttimeslotNumber, formatData, context );
				formatData.EndIE();
			}
			if( ie.OptionalnewParameters != null )
			{
				formatData.BeginIE( "individualTimeslotInfo", IeIndividualTimeslotInfo_LCR_r4.GetValueText( ie.OptionalnewParameters.individualTimeslotInfo ) );
IeIndividualTimeslotInfo_LCR_r4.FormatIE( ie.OptionalnewParameters.individualTimeslotInfo, formatData, context );
				formatData.EndIE();
				// The r7 form formats the code list with the r7 formatter, but the timeslot info
				// still uses the r4 one.
				formatData.BeginIE( "ul-TS-ChannelisationCodeList", IeUL_TS_ChannelisationCodeList_r7.GetValueText( ie.OptionalnewParameters.ul_TS_ChannelisationCodeList ) );
IeUL_TS_ChannelisationCodeList_r7.FormatIE( ie.OptionalnewParameters.ul_TS_ChannelisationCodeList, formatData, context );
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Value text of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>A string representing the decoded value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots_LCR_r7 ie ) // Returns the value text of a message
		{
		    // Always empty, so a parent's BeginIE for this IE shows no value and all content comes
		    // from FormatIE.
		    String valueText = String.Empty;
			return valueText;
		}

		/// <summary>
		/// Returns the name of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>The name of this IE.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots_LCR_r7 ie ) // Returns the IE name as seen in spec
		{
			return "UplinkAdditionalTimeslots_LCR_r7";
		}
	}
}
