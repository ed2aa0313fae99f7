namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePICH_Info_LCR_r4
    {
        /// <summary>
        /// Formats all the Text for IEs included in this one.
        /// </summary>
        /// <param name="ie">the IE that we should be outputting Text for.</param>
        /// <param name="formatData">the format data interface into which text will be output and which will manage hiding and showing buttons.</param>
        /// <param name="context">the context for this operation, containing the message and other helpful information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePICH_Info_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            #region Sequence PICH-Info-LCR-r4
            //IE TimeslotNumber
            {
                //Optional item, encode only if flag is true
                if (ie.Optionaltimeslot != null)
                {
                    //The item is flagged as Optional
                    //Or it is flagged as SequenceExtension but older irat will skip
                    //Or it is flagged as Sequence but classes generated so it will always exist

                    formatData.BeginIE("timeslot", IeTimeslotNumber_LCR_r4.GetValueText(ie.Optionaltimeslot));

                    IeTimeslotNumber_LCR_r4.FormatIE(ie.Optionaltimeslot, formatData, context);

                    formatData.EndIE();
                }

            }
            //End of IE this item
            //IE this item
            {
                formatData.BeginIE("pichChannelisationCodeList-LCR-r4", IePichChannelisationCodeList_LCR_r4.GetValueText(ie.pichChannelisationCodeList_LCR_r4));

                IePichChannelisationCodeList_LCR_r4.FormatIE(ie.pichChannelisationCodeList_LCR_r4, formatData, context);

                formatData.EndIE();
            }
            //End of IE this item
            //IE this item
            {
                formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType_LCR_r4.GetValueText(ie.midambleShiftAndBurstType));

                IeMidambleShiftAndBurstType_LCR_r4.FormatIE(ie.midambleShiftAndBurstType, formatData, context);

                formatData.EndIE();
            }
            //End of IE this item
            //IE MidambleShiftAndBurstType_LCR_r4 test
            {
                //Optional item, encode only if flag is true
                if (ie.OptionalrepetitionPeriodLengthOffset != null)
                {
                    //The item is flagged as Optional
                    //Or it is flagged as SequenceExtension but older irat will skip
                    //Or it is flagged as Sequence but classes generated so it will always exist

                    formatData.BeginIE("repetitionPeriodLengthOffset", IeRepPerLengthOffset_PICH.GetValueText(ie.OptionalrepetitionPeriodLengthOffset));

                    IeRepPerLengthOffset_PICH.FormatIE(ie.OptionalrepetitionPeriodLengthOffset, formatData, context);

                    formatData.EndIE();
                }

            }
            //End of IE this item
            //IE this item
            {
                //Optional item, encode only if flag is true
                if (ie.OptionalpagingIndicatorLength.HasValue == true)
                {
                    //The item is flagged as Optional
                    //Or it is flagged as SequenceExtension but older irat will skip
                    //Or it is flagged as Sequence but classes generated so it will always exist

                    tempString = string.Empty;

                    tempString = string.Format("{0}", PagingIndicatorLengthTable.Lookup(ie.OptionalpagingIndicatorLength.Value));
                    formatData.AddField("pagingIndicatorLength", tempString);
                }

            }
            //End of IE this item
            //IE this item
            {
                //Optional item, encode only if flag is true
                if (ie.Optionaln_GAP.HasValue == true)
                {
                    //The item is flagged as Optional
                    //Or it is flagged as SequenceExtension but older irat will skip
                    //Or it is flagged as Sequence but classes generated so it will always exist

                    tempString = string.Empty;

                    tempString = string.Format("{0}", N_GAPTable.Lookup(ie.Optionaln_GAP.Value));
                    formatData.AddField("n-GAP", tempString);
                }

            }
            //End of IE this item
            //IE N_GAP test
            {
                //Optional item, encode only if flag is true
                if (ie.Optionaln_PCH != null)
                {
                    //The item is flagged as Optional
                    //Or it is flagged as SequenceExtension but older irat will skip
                    //Or it is flagged as Sequence but classes generated so it will always exist

                    formatData.BeginIE("n-PCH", IeN_PCH.GetValueText(ie.Optionaln_PCH));

                    IeN_PCH.FormatIE(ie.Optionaln_PCH, formatData, context);

                    formatData.EndIE();
                }

            }
            //End of IE this item
            #endregion
        }

        /// <summary>
        /// Gets the "Value" column text for this IE. This method is used to supply an overview text whether the IE is collapsed or expanded.
        /// </summary>
        /// <param name="ie">the IE that we should get the value string of</param>
        /// <returns>the "Value" column text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePICH_Info_LCR_r4 ie)
        {
            string tempString = string.Empty;
            //PICH-Info-LCR-r4 (Sequence)
            return tempString;
        }

        /// <summary>
        /// Gets the "Name" column text for this IE.
        /// </summary>
        /// <param name="ie">The IE to get the Name value from</param>
        /// <returns>the "Name" column text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePICH_Info_LCR_r4 ie)
        {
            return "PICH_Info_LCR_r4";
        }
    }
}
