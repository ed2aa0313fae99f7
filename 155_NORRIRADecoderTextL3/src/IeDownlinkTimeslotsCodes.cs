namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for DownlinkTimeslotsCodes
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDownlinkTimeslotsCodes
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("firstIndividualTimeslotInfo", IeIndividualTimeslotInfo.GetValueText(ie.firstIndividualTimeslotInfo));
			IeIndividualTimeslotInfo.FormatIE(ie.firstIndividualTimeslotInfo, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("dl-TS-ChannelisationCodesShort", IeDL_TS_ChannelisationCodesShort.GetValueText(ie.dl_TS_ChannelisationCodesShort));
			IeDL_TS_ChannelisationCodesShort.FormatIE(ie.dl_TS_ChannelisationCodesShort, formatData, context);
			formatData.EndIE();
			//Add enum field
			{
				string _innerEnumValue = string.Empty;
				
				if (ie._choice_2 == 0)
				{
					_innerEnumValue = "noMore";
				}
				else if (ie._choice_2 == 1)
				{
					_innerEnumValue = "additionalTimeslots";
				}
				else
				{
					_innerEnumValue = "ERROR Unknown choice";
				}
				formatData.AddField("moreTimeslots", _innerEnumValue);
			}
			if(ie.OptionaladditionalTimeslots != null)
			{
				//Add enum field
				{
					string _innerEnumValue = string.Empty;
					
					if (ie.OptionaladditionalTimeslots._choice_4 == 0)
					{
						_innerEnumValue = "consecutive";
					}
					else if (ie.OptionaladditionalTimeslots._choice_4 == 1)
					{
						_innerEnumValue = "timeslotList";
					}
					else
					{
						_innerEnumValue = "ERROR Unknown choice";
					}
					formatData.AddField("additionalTimeslots", _innerEnumValue);
					if(ie.OptionaladditionalTimeslots.Optionalconsecutive != null)
					{
						formatData.AddField("consecutive", ie.OptionaladditionalTimeslots.Optionalconsecutive);
					}
					if(ie.OptionaladditionalTimeslots.OptionaltimeslotList != null)
					{
						string _timeslotListItem = string.Empty;
						
						if (ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1 != null)
						{
							formatData.BeginArray("timeslotList", string.Empty);

							foreach (var arrayElement in ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1)
							{
								formatData.BeginArrayItem(_timeslotListItem);
								IeDownlinkAdditionalTimeslots.FormatIE(arrayElement, formatData, context);
								formatData.EndArrayItem(); 
							}
							
							formatData.EndArray();
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes ie)
		{
			return "DownlinkTimeslotsCodes";
		}
	}
}
