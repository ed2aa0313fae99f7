namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// Text decoder for an Information Element
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_MICHConfigurationInfo_r6
    {
        /// <summary>
        /// Formats IeMBMS_MICHConfigurationInfo_r6
        /// </summary>
        /// <param name="ie">IeMBMS_MICHConfigurationInfo_r6</param>
        /// <param name="formatData">FormatData object</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHConfigurationInfo_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("michPowerOffset", IeMBMS_MICHPowerOffset.GetValueText(ie.michPowerOffset));
            IeMBMS_MICHPowerOffset.FormatIE(ie.michPowerOffset, formatData, context);
            formatData.EndIE();


            {
                string element;

                element = string.Empty;
                if (ie._choice_2 == 0)
                {
                	element = "fdd";
                }
                else if (ie._choice_2 == 1)
                {
                	element = "tdd384";
                }
                else if (ie._choice_2 == 2)
                {
                	element = "tdd128";
                }
                else
                {
                    element = "ERROR Unknown choice";
                }

                formatData.AddField("mode", element);

            }

            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("channelisationCode256", IeChannelisationCode256.GetValueText(ie.Optionalfdd.channelisationCode256));
                IeChannelisationCode256.FormatIE(ie.Optionalfdd.channelisationCode256, formatData, context);
                formatData.EndIE();


                {
                    string element;

                    element = string.Empty;
                    element = string.Format("{0}", MBMS_NI_CountPerFrameTable.Lookup(ie.Optionalfdd.ni_CountPerFrame));
                    formatData.AddField("ni-CountPerFrame", element);

                }


                {
                    string element;

                    element = string.Empty;
                    if (ie.Optionalfdd.sttd_Indicator == 0)
                    {
                        element = "False";
                    }
                    else
                    {
                        element = "True";
                    }

                    formatData.AddField("sttd-Indicator", element);

                }

            }

            if (ie.Optionaltdd384 != null)
            {
                formatData.BeginIE("timeslot", IeTimeslotNumber.GetValueText(ie.Optionaltdd384.timeslot));
                IeTimeslotNumber.FormatIE(ie.Optionaltdd384.timeslot, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType.GetValueText(ie.Optionaltdd384.midambleShiftAndBurstType));
                IeMidambleShiftAndBurstType.FormatIE(ie.Optionaltdd384.midambleShiftAndBurstType, formatData, context);
                formatData.EndIE();


                {
                    string element;

                    element = string.Empty;
                    element = string.Format("{0}", DL_TS_ChannelisationCodeTable.Lookup(ie.Optionaltdd384.channelisationCode));
                    formatData.AddField("channelisationCode", element);

                }

                if (ie.Optionaltdd384.OptionalrepetitionPeriodLengthOffset != null)
                {
                    formatData.BeginIE("repetitionPeriodLengthOffset", IeRepPerLengthOffset_MICH.GetValueText(ie.Optionaltdd384.OptionalrepetitionPeriodLengthOffset));
                    IeRepPerLengthOffset_MICH.FormatIE(ie.Optionaltdd384.OptionalrepetitionPeriodLengthOffset, formatData, context);
                    formatData.EndIE();
                }


                if (ie.Optionaltdd384.OptionalmbmsNotificationIndLength != null)
                {
                    string element;

                    element = string.Empty;
                    element = string.Format("{0}", MBMS_MICHNotificationIndLengthTable.Lookup((NORRIRA.Decoder.Messages.L3.MBMS_MICHNotificationIndLength)ie.Optionaltdd384.OptionalmbmsNotificationIndLength));
                    formatData.AddField("mbmsNotificationIndLength", element);

                }

            }

            if (ie.Optionaltdd128 != null)
            {
                formatData.BeginIE("timeslot", IeTimeslotNumber_LCR_r4.GetValueText(ie.Optionaltdd128.timeslot));
                IeTimeslotNumber_LCR_r4.FormatIE(ie.Optionaltdd128.timeslot, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType_LCR_r4.GetValueText(ie.Optionaltdd128.midambleShiftAndBurstType));
                IeMidambleShiftAndBurstType_LCR_r4.FormatIE(ie.Optionaltdd128.midambleShiftAndBurstType, formatData, context);
                formatData.EndIE();


                {
                    string element;

                    element = string.Empty;
                    if (ie.Optionaltdd128._sequence_1 != null)
                    {
                        formatData.BeginArray("channelisationCodeList",string.Empty);
                        foreach ( DL_TS_ChannelisationCode _element in ie.Optionaltdd128._sequence_1)
                        {
                            element = string.Format("{0}", DL_TS_ChannelisationCodeTable.Lookup(_element));
                            formatData.BeginArrayItem(element);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                }

                if (ie.Optionaltdd128.OptionalrepetitionPeriodLengthOffset != null)
                {
                    formatData.BeginIE("repetitionPeriodLengthOffset", IeRepPerLengthOffset_MICH.GetValueText(ie.Optionaltdd128.OptionalrepetitionPeriodLengthOffset));
                    IeRepPerLengthOffset_MICH.FormatIE(ie.Optionaltdd128.OptionalrepetitionPeriodLengthOffset, formatData, context);
                    formatData.EndIE();
                }


                {
                    string element;

                    element = string.Empty;
                    if (ie.Optionaltdd128.OptionalmbmsNotificationIndLength != null)
                    {
                        element = string.Format("{0}", MBMS_MICHNotificationIndLengthTable.Lookup((NORRIRA.Decoder.Messages.L3.MBMS_MICHNotificationIndLength)ie.Optionaltdd128.OptionalmbmsNotificationIndLength));
                        formatData.AddField("mbmsNotificationIndLength", element);
                    }

                }

            }
        }

        /// <summary>
        /// Get value text for IeMBMS_MICHConfigurationInfo_r6
        /// </summary>
        /// <param name="ie">IeMBMS_MICHConfigurationInfo_r6</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHConfigurationInfo_r6 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the formatted name for this IE.
        /// </summary>
        /// <param name="ie">The ie in question.</param>
        /// <returns>The name for this ie.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHConfigurationInfo_r6 ie)
        {
            return "MBMS_MICHConfigurationInfo_r6";
        }
    }
}
