namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDownlinkTimeslotsCodes_r7
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            // firstIndividualTimeslotInfo : DownlinkTimeslotsCodes-r7.firstIndividualTimeslotInfo
            formatData.BeginIE("firstIndividualTimeslotInfo", global::NORRIRA.Decoder.Text.L3.IeIndividualTimeslotInfo_r7.GetValueText(ie.firstIndividualTimeslotInfo));
            global::NORRIRA.Decoder.Text.L3.IeIndividualTimeslotInfo_r7.FormatIE(ie.firstIndividualTimeslotInfo, formatData, context);
            formatData.EndIE();

            // dl-TS-ChannelisationCodesShort : DownlinkTimeslotsCodes-r7.dl-TS-ChannelisationCodesShort
            formatData.BeginIE("dl-TS-ChannelisationCodesShort", global::NORRIRA.Decoder.Text.L3.IeDL_TS_ChannelisationCodesShort.GetValueText(ie.dl_TS_ChannelisationCodesShort));
            global::NORRIRA.Decoder.Text.L3.IeDL_TS_ChannelisationCodesShort.FormatIE(ie.dl_TS_ChannelisationCodesShort, formatData, context);
            formatData.EndIE();

            // moreTimeslots : DownlinkTimeslotsCodes-r7.moreTimeslots
            {
                string v63 = string.Empty;
                if (ie._choice_2 == 0)
                {
                    v63 = "noMore";
                }
                else if (ie._choice_2 == 1)
                {
                    v63 = "additionalTimeslots";
                }
                else
                {
                    v63 = "ERROR Unknown choice";
                }
                formatData.AddField("moreTimeslots", v63);
            }

            #region OptionalSequence

            if (ie.OptionaladditionalTimeslots != null)
            {
                // additionalTimeslots : DownlinkTimeslotsCodes-r7.additionalTimeslots
                {
                    string v64 = string.Empty;
                    if (ie.OptionaladditionalTimeslots._choice_4 == 0)
                    {
                        v64 = "consecutive";
                    }
                    else if (ie.OptionaladditionalTimeslots._choice_4 == 1)
                    {
                        v64 = "timeslotList";
                    }
                    else
                    {
                        v64 = "ERROR Unknown choice";
                    }
                    formatData.AddField("additionalTimeslots", v64);
                }

                #region OptionalPrimitive

                if (ie.OptionaladditionalTimeslots.Optionalconsecutive != null)
                {
                    // consecutive : DownlinkTimeslotsCodes-r7.consecutive
                    formatData.AddField("consecutive", ie.OptionaladditionalTimeslots.Optionalconsecutive);
                }

                #endregion OptionalPrimitive

                #region OptionalSequence

                if (ie.OptionaladditionalTimeslots.OptionaltimeslotList != null)
                {
                    // timeslotList : DownlinkTimeslotsCodes-r7.timeslotList
                    {
                        string nameBase = string.Empty;
                        if (ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1 != null)
                        {
                            formatData.BeginArray("timeslotList", string.Empty);
                            foreach (global::NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots_r7 seq0 in ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1)
                            {
                                formatData.BeginArrayItem(nameBase);
                                global::NORRIRA.Decoder.Text.L3.IeDownlinkAdditionalTimeslots_r7.FormatIE(seq0, formatData, context);
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }
                    }
                }

                #endregion OptionalSequence
            }

            #endregion OptionalSequence
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes_r7 ie)
        {
            return "DownlinkTimeslotsCodes_r7";
        }
    }
}
