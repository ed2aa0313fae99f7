using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDownlinkTimeslotsCodes_VHCR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes_VHCR ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString;
            // first-individual-timeslot-info
            formatData.BeginIE("firstIndividualTimeslotInfo", IeIndividualTimeslotInfo_VHCR.GetValueText(ie.firstIndividualTimeslotInfo));
            NORRIRA.Decoder.Text.L3.IeIndividualTimeslotInfo_VHCR.FormatIE(ie.firstIndividualTimeslotInfo, formatData, context);
            formatData.EndIE();
            // dl-TS-ChannelisationCodesShort
            formatData.BeginIE("dl-TS-ChannelisationCodesShort", IeDL_TS_ChannelisationCodesShort_VHCR.GetValueText(ie.dl_TS_ChannelisationCodesShort));
            NORRIRA.Decoder.Text.L3.IeDL_TS_ChannelisationCodesShort_VHCR.FormatIE(ie.dl_TS_ChannelisationCodesShort, formatData, context);
            formatData.EndIE();
            tempString = string.Empty;
            if(ie._choice_2 == 0)
                tempString = "noMore";
            else if(ie._choice_2 == 1)
                tempString = "additionalTimeslots";
            else
                tempString = "ERROR Unknown choice";
            formatData.AddField("moreTimeslots", tempString);
            if(ie.OptionalnoMore != null)
            {
            }
            if(ie.OptionaladditionalTimeslots != null)
            {
                tempString = string.Empty;
                if(ie.OptionaladditionalTimeslots._choice_4 == 0)
                    tempString = "consecutive";
                else if(ie.OptionaladditionalTimeslots._choice_4 == 1)
                    tempString = "timeslotList";
                else
                    tempString = "ERROR Unknown choice";
                formatData.AddField("additionalTimeslots", tempString);
                if(ie.OptionaladditionalTimeslots.Optionalconsecutive != null)
                {
                    formatData.AddField("consecutive", ie.OptionaladditionalTimeslots.Optionalconsecutive);
                }
                if(ie.OptionaladditionalTimeslots.OptionaltimeslotList != null)
                {
                    tempString = string.Empty;
                    if(ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1 != null)
                    {
                        formatData.BeginArray("timeslotList", string.Empty);
                        foreach(NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots_VHCR tempSeqItem in ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1)
                        {
                            formatData.BeginArrayItem(tempString);
                            NORRIRA.Decoder.Text.L3.IeDownlinkAdditionalTimeslots_VHCR.FormatIE(tempSeqItem, formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes_VHCR ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes_VHCR ie)
        {
            return "DownlinkTimeslotsCodes_VHCR";
        }
    }
}
