using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkTimeslotsCodes_LCR_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkTimeslotsCodes_LCR_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string boolenOption = string.Empty;
            if (ie.dynamicSFusage == 0)
            {
                boolenOption = "False";
            }
            else
            {
                boolenOption = "True";
            }

            formatData.AddField("dynamicSFusage", boolenOption);
            formatData.BeginIE("firstIndividualTimeslotInfo", IeIndividualTimeslotInfo_LCR_r4.GetValueText(ie.firstIndividualTimeslotInfo));
            IeIndividualTimeslotInfo_LCR_r4.FormatIE(ie.firstIndividualTimeslotInfo, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("ul-TS-ChannelisationCodeList", IeUL_TS_ChannelisationCodeList_r7.GetValueText(ie.ul_TS_ChannelisationCodeList));
            IeUL_TS_ChannelisationCodeList_r7.FormatIE(ie.ul_TS_ChannelisationCodeList, formatData, context);
            formatData.EndIE();
            string choice = string.Empty;
            if (ie._choice_2 == 0)
            {
                choice = "noMore";
            }
            else if (ie._choice_2 == 1)
            {
                choice = "additionalTimeslots";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }

            formatData.AddField("moreTimeslots", choice);
            if (ie.OptionaladditionalTimeslots != null)
            {
                string choice1 = string.Empty;
                if (ie.OptionaladditionalTimeslots._choice_4 == 0)
                {
                    choice1 = "consecutive";
                }
                else if (ie.OptionaladditionalTimeslots._choice_4 == 1)
                {
                    choice1 = "timeslotList";
                }
                else
                {
                    choice1 = "ERROR Unknown choice";
                }

                formatData.AddField("additionalTimeslots", choice1);
                if (ie.OptionaladditionalTimeslots.Optionalconsecutive != null)
                {
                    formatData.AddField("numAdditionalTimeslots", ie.OptionaladditionalTimeslots.Optionalconsecutive.numAdditionalTimeslots);
                }

                if (ie.OptionaladditionalTimeslots.OptionaltimeslotList != null)
                {
                    string text = string.Empty;
                    if (ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1 != null)
                    {
                        formatData.BeginArray("timeslotList", string.Empty);
                        foreach (var __item in ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1)
                        {
                            formatData.BeginArrayItem(text);
                            IeUplinkAdditionalTimeslots_LCR_r7.FormatIE(__item, formatData, context);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkTimeslotsCodes_LCR_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkTimeslotsCodes_LCR_r7 ie)
        {
            return "UplinkTimeslotsCodes_LCR_r7";
        }
    }
}
