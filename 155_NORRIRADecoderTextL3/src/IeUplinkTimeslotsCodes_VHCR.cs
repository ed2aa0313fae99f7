namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkTimeslotsCodes_VHCR {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkTimeslotsCodes_VHCR ie, FormatData formatData, TextDecoderContext context) {
            string Value=String.Empty;
            if(ie.dynamicSFusage == 0) {
                Value = "False";
            } else {
                Value = "True";
            }
            formatData.AddField("dynamicSFusage", Value);
            formatData.BeginIE("firstIndividualTimeslotInfo", IeIndividualTimeslotInfo_VHCR.GetValueText(ie.firstIndividualTimeslotInfo));
            IeIndividualTimeslotInfo_VHCR.FormatIE(ie.firstIndividualTimeslotInfo, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("ul-TS-ChannelisationCodeList", IeUL_TS_ChannelisationCodeList_VHCR.GetValueText(ie.ul_TS_ChannelisationCodeList));
            IeUL_TS_ChannelisationCodeList_VHCR.FormatIE(ie.ul_TS_ChannelisationCodeList, formatData, context);
            formatData.EndIE();
            Value=String.Empty;
            if(ie._choice_2 == 0) {
                Value = "noMore";
            } else if(ie._choice_2 == 1) {
                Value = "additionalTimeslots";
            } else {
                Value = "ERROR Unknown choice";
            }
            formatData.AddField("moreTimeslots", Value);
            if(ie.OptionaladditionalTimeslots != null) {
                Value=String.Empty;
                if(ie.OptionaladditionalTimeslots._choice_4 == 0) {
                    Value = "consecutive";
                } else if(ie.OptionaladditionalTimeslots._choice_4 == 1) {
                    Value = "timeslotList";
                } else {
                    Value = "ERROR Unknown choice";
                }
                formatData.AddField("additionalTimeslots", Value);
                if(ie.OptionaladditionalTimeslots.Optionalconsecutive != null) {
                    formatData.AddField("numAdditionalTimeslots", ie.OptionaladditionalTimeslots.Optionalconsecutive.numAdditionalTimeslots);
                }
                if(ie.OptionaladditionalTimeslots.OptionaltimeslotList != null) {
                    string Value_1=String.Empty;
                    if(ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1 != null) {
                        formatData.BeginArray("timeslotList",string.Empty);
                        foreach(NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots_VHCR _sequence_1Element in ie.OptionaladditionalTimeslots.OptionaltimeslotList._sequence_1) {
                            formatData.BeginArrayItem(Value_1);
                            IeUplinkAdditionalTimeslots_VHCR.FormatIE(_sequence_1Element, formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkTimeslotsCodes_VHCR ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkTimeslotsCodes_VHCR ie) {
            return "UplinkTimeslotsCodes_VHCR";
        }
    }
}
