namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeUplinkTimeslotsCodes
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkTimeslotsCodes ie, FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;
            if (ie.dynamicSFusage == 0)
            {
                name = "False";
            }
            else
            {
                name = "True";
            }

            formatData.AddField("dynamicSFusage", name);
            formatData.BeginIE("firstIndividualTimeslotInfo", IeIndividualTimeslotInfo.GetValueText(ie.firstIndividualTimeslotInfo));
            ie.firstIndividualTimeslotInfo.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("ul-TS-ChannelisationCodeList", IeUL_TS_ChannelisationCodeList.GetValueText(ie.ul_TS_ChannelisationCodeList));
            ie.ul_TS_ChannelisationCodeList.FormatIE(formatData, context);
            formatData.EndIE();
            string CHOICE2 = string.Empty;
            if (ie._choice_2 == 0)
            {
                CHOICE2 = "noMore";
            }
            else if (ie._choice_2 == 1)
            {
                CHOICE2 = "additionalTimeslots";
            }
            else
            {
                CHOICE2 = "ERROR Unknown choice";
            }

            formatData.AddField("moreTimeslots", CHOICE2);
            if (ie.OptionalnoMore != null)
            {
            }

            if (ie.OptionaladditionalTimeslots != null)
            {
                string CHOICE4 = string.Empty;
                if (ie.OptionaladditionalTimeslots._choice_4 == 0)
                {
                    CHOICE4 = "consecutive";
                }
                else if (ie.OptionaladditionalTimeslots._choice_4 == 1)
                {
                    CHOICE4 = "timeslotList";
                }
                else
                {
                    CHOICE4 = "ERROR Unknown choice";
                }

                formatData.AddField("additionalTimeslots", CHOICE4);
                if (ie.OptionaladditionalTimeslots.Optionalconsecutive != null)
                {
                    formatData.AddField("numAdditionalTimeslots", ie.OptionaladditionalTimeslots.Optionalconsecutive.numAdditionalTimeslots);
                }

                if (ie.OptionaladditionalTimeslots.OptionaltimeslotList != null)
                {
                    string name1 = string.Empty;
                    if (ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1 != null)
                    {
                        formatData.BeginArray("timeslotList", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots value in ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1)
                        {
                            formatData.BeginArrayItem(name1);
                            value.FormatIE(formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkTimeslotsCodes ie)
        {
            return string.Empty;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkTimeslotsCodes ie)
        {
            return "UplinkTimeslotsCodes";
        }
    }
}
