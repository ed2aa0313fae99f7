namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// Handling text formatting of the IE.
    ///
    /// For background on how text formatting works, see AbstractTextDecoder.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNon_ScheduledTransGrantInfoTDD
    {
        /// <summary>
        /// TEXT formatting of an IE.
        ///
        /// Create a hierarchy of FormatData containing the significant data found in the IE.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNon_ScheduledTransGrantInfoTDD ie, FormatData formatData, TextDecoderContext context)
        {
            /////////////////////
            // Local Variables //
            /////////////////////
            string tempString;
            if(ie._choice_2 == 0)
            {
                tempString = "tdd384-768";
            }
            else if (ie._choice_2 == 1)
            {
                tempString = "tdd128";
            }
            else
            {
                tempString = "ERROR Unknown choice";
            }
            formatData.AddField("Non-ScheduledTransGrantInfoTDD", tempString);
            if (ie.Optionaltdd384_768 != null)
            {
                StringBuilder tempSB = new StringBuilder();
                if(ie.Optionaltdd384_768._BitStringArray_timeslotResourceRelatedInfo != null)
                {
                    foreach (byte fieldBit in ie.Optionaltdd384_768._BitStringArray_timeslotResourceRelatedInfo)
                    {
                        tempSB.Append(string.Format("{0}", fieldBit));
                    }
                }
                string tempStringTemp = tempSB.ToString();
                string tempString2 = string.Empty;
                if(ie.Optionaltdd384_768._BitStringArray_timeslotResourceRelatedInfo != null)
                {
                    formatData.BeginArray("timeslotResourceRelatedInfo", tempStringTemp);
                    foreach (byte fieldBit in ie.Optionaltdd384_768._BitStringArray_timeslotResourceRelatedInfo)
                    {
                        tempString2 = string.Format("{0}", fieldBit);
                        formatData.BeginArrayItem(tempString2);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("powerResourceRelatedInfo", ie.Optionaltdd384_768.powerResourceRelatedInfo);
                formatData.BeginIE("activationTime", ie.Optionaltdd384_768.activationTime.GetValueText());
				ie.Optionaltdd384_768.activationTime.FormatIE(formatData, context);
            	formatData.EndIE();
                if (ie.Optionaltdd384_768.OptionalrepetitionPeriodAndLength != null)
                {
                    formatData.BeginIE("repetitionPeriodAndLength", ie.Optionaltdd384_768.OptionalrepetitionPeriodAndLength.GetValueText());
					ie.Optionaltdd384_768.OptionalrepetitionPeriodAndLength.FormatIE(formatData, context);
            		formatData.EndIE();
                }
                tempString = string.Empty;
                tempString = string.Format("{0}", UL_TS_ChannelisationCodeTable.Lookup(ie.Optionaltdd384_768.codeResourceInfo));
                formatData.AddField("codeResourceInfo", tempString);
            }
            if (ie.Optionaltdd128 != null)
            {
                if (ie.Optionaltdd128.Optionaln_E_UCCH != null)
                {
                    formatData.AddField("n-E-UCCH", ie.Optionaltdd128.Optionaln_E_UCCH);
                }
                if (ie.Optionaltdd128.Optionaln_E_HICH != null)
                {
                    formatData.AddField("n-E-HICH", ie.Optionaltdd128.Optionaln_E_HICH);
                }
                StringBuilder tempSB = new StringBuilder();
                if(ie.Optionaltdd128._BitStringArray_timeslotResourceRelatedInfo != null)
                {
                    foreach (byte fieldBit in ie.Optionaltdd128._BitStringArray_timeslotResourceRelatedInfo)
                    {
                        tempSB.Append(string.Format("{0}", fieldBit));
                    }
                }
                string tempStringTemp = tempSB.ToString();
                string tempString2 = string.Empty;
                if(ie.Optionaltdd128._BitStringArray_timeslotResourceRelatedInfo != null)
                {
                    formatData.BeginArray("timeslotResourceRelatedInfo", tempStringTemp);
                    foreach (byte fieldBit in ie.Optionaltdd128._BitStringArray_timeslotResourceRelatedInfo)
                    {
                        tempString2 = string.Format("{0}", fieldBit);
                        formatData.BeginArrayItem(tempString2);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("powerResourceRelatedInfo", ie.Optionaltdd128.powerResourceRelatedInfo);
                formatData.BeginIE("activationTime", ie.Optionaltdd128.activationTime.GetValueText());
				ie.Optionaltdd128.activationTime.FormatIE(formatData, context);
            	formatData.EndIE();
                formatData.AddField("sfnNum", ie.Optionaltdd128.sfnNum);
                if (ie.Optionaltdd128.OptionalrepetitionPeriodAndLength != null)
                {
                    formatData.BeginIE("repetitionPeriodAndLength", ie.Optionaltdd128.OptionalrepetitionPeriodAndLength.GetValueText());
					ie.Optionaltdd128.OptionalrepetitionPeriodAndLength.FormatIE(formatData, context);
            		formatData.EndIE();
                }
                tempString = string.Empty;
                tempString = string.Format("{0}", UL_TS_ChannelisationCodeTable.Lookup(ie.Optionaltdd128.codeResourceInfo));
                formatData.AddField("codeResourceInfo", tempString);
                formatData.BeginIE("timeslotNumber", ie.Optionaltdd128.timeslotNumber.GetValueText());
				ie.Optionaltdd128.timeslotNumber.FormatIE(formatData, context);
            	formatData.EndIE();
                tempString = string.Empty;
                tempString = string.Format("{0}", HS_ChannelisationCode_LCRTable.Lookup(ie.Optionaltdd128.channelisation_Code));
                formatData.AddField("channelisation-Code", tempString);
                tempString = string.Empty;
                if(ie.Optionaltdd128._choice_4 == 0)
                {
                    tempString = "defaultMidamble";
                }
                else if (ie.Optionaltdd128._choice_4 == 1)
                {
                    tempString = "ueSpecificMidamble";
                }
                else
                {
                    tempString = "ERROR Unknown choice";
                }
                formatData.AddField("midambleAllocationMode", tempString);
                if (ie.Optionaltdd128.OptionalueSpecificMidamble != null)
                {
                    formatData.AddField("ueSpecificMidamble", ie.Optionaltdd128.OptionalueSpecificMidamble);
                }
                formatData.AddField("midambleConfiguration", ie.Optionaltdd128.midambleConfiguration);
                formatData.AddField("signatureSequenceGroupIndex", ie.Optionaltdd128.signatureSequenceGroupIndex);
            }
        }

        /// <summary>
        /// Extract value from the IE, and return a string with formatting specific for this type.
        ///
        /// This is used to display the value within the braces of the IE line in the Text Decoder Ouput, meaning
        /// <pre>IE [value] {
        /// </pre>
        /// It is possible that some IE types will not have a useful value to display here, in which case an empty string is
        /// acceptable.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNon_ScheduledTransGrantInfoTDD ie)
        {
			return string.Empty;
        }

        /// <summary>
        /// Determine the name to be used for this IE when decoded.
        ///
        /// This is used as the first token in the TEXT decoded IE.
        /// <pre>IE [value] {
        /// </pre>
        /// It is possible that some IE types could return an empty string if the IE name is never to be displayed, but this
        /// should not be common.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNon_ScheduledTransGrantInfoTDD ie)
        {
            return "Non_ScheduledTransGrantInfoTDD";
        }
    }
}
