namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for HS_SCCH_TDD128_r6
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeHS_SCCH_TDD128_r6
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("timeslotNumber", IeTimeslotNumber_LCR_r4.GetValueText(ie.timeslotNumber));
			IeTimeslotNumber_LCR_r4.FormatIE(ie.timeslotNumber, formatData, context);
			formatData.EndIE();
			string _localtableval = string.Empty;
			_localtableval = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.firstChannelisationCode));
			formatData.AddField("firstChannelisationCode", _localtableval);
			string _localtableval_21 = string.Empty;
			_localtableval_21 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.secondChannelisationCode));
			formatData.AddField("secondChannelisationCode", _localtableval_21);
			//Add enum field
			{
				string _innerEnumValue = string.Empty;
				
				if (ie._choice_2 == 0)
				{
					_innerEnumValue = "defaultMidamble";
				}
				else if (ie._choice_2 == 1)
				{
					_innerEnumValue = "commonMidamble";
				}
				else if (ie._choice_2 == 2)
				{
					_innerEnumValue = "ueSpecificMidamble";
				}
				else
				{
					_innerEnumValue = "ERROR Unknown choice";
				}
				formatData.AddField("midambleAllocationMode", _innerEnumValue);
			}
			if(ie.OptionalueSpecificMidamble != null)
			{
				formatData.AddField("ueSpecificMidamble", ie.OptionalueSpecificMidamble);
			}
			formatData.AddField("midambleConfiguration", ie.midambleConfiguration);
			formatData.BeginIE("hs-sich-configuration", IeHS_SICH_Configuration_TDD128_r6.GetValueText(ie.hs_sich_configuration));
			IeHS_SICH_Configuration_TDD128_r6.FormatIE(ie.hs_sich_configuration, formatData, context);
			formatData.EndIE();
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6 ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6 ie)
		{
			return "HS_SCCH_TDD128_r6";
		}
	}
}
