using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using SharedUtility = NORRIRA.Decoder.Text.SharedUtility;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public static class IeSysInfoType12_v590ext_IEs {


        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v590ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context){
            if(ie.OptionalnewIntraFrequencyCellInfoList_v590ext != null){
                {
                    string tempString_1 = string.Empty;
                    if(ie.OptionalnewIntraFrequencyCellInfoList_v590ext._sequence_1 != null){
                        formatData.BeginArray("newIntraFrequencyCellInfoList-v590ext", string.Empty);
                        foreach(NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext valueItem in ie.OptionalnewIntraFrequencyCellInfoList_v590ext._sequence_1){
                            formatData.BeginArrayItem(tempString_1);
                            NORRIRA.Decoder.Text.L3.IeCellSelectReselectInfo_v590ext.FormatIE(valueItem, formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
            if(ie.OptionalnewInterFrequencyCellInfoList_v590ext != null){
                {
                    string tempString_2 = string.Empty;
                    if(ie.OptionalnewInterFrequencyCellInfoList_v590ext._sequence_2 != null){
                        formatData.BeginArray("newInterFrequencyCellInfoList-v590ext", string.Empty);
                        foreach(NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext valueItem in ie.OptionalnewInterFrequencyCellInfoList_v590ext._sequence_2){
                            formatData.BeginArrayItem(tempString_2);
                            NORRIRA.Decoder.Text.L3.IeCellSelectReselectInfo_v590ext.FormatIE(valueItem, formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
            if(ie.OptionalnewInterRATCellInfoList_v590ext != null){
                {
                    string tempString_3 = string.Empty;
                    if(ie.OptionalnewInterRATCellInfoList_v590ext._sequence_3 != null){
                        formatData.BeginArray("newInterRATCellInfoList-v590ext", string.Empty);
                        foreach(NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext valueItem in ie.OptionalnewInterRATCellInfoList_v590ext._sequence_3){
                            formatData.BeginArrayItem(tempString_3);
                            NORRIRA.Decoder.Text.L3.IeCellSelectReselectInfo_v590ext.FormatIE(valueItem, formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
            if(ie.OptionalintraFreqEventCriteriaList_v590ext != null){
                formatData.BeginIE("intraFreqEventCriteriaList-v590ext", NORRIRA.Decoder.Text.L3.IeIntra_FreqEventCriteriaList_v590ext.GetValueText(ie.OptionalintraFreqEventCriteriaList_v590ext));
                NORRIRA.Decoder.Text.L3.IeIntra_FreqEventCriteriaList_v590ext.FormatIE(ie.OptionalintraFreqEventCriteriaList_v590ext, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalintraFreqReportingCriteria_1b_r5 != null){
                formatData.BeginIE("intraFreqReportingCriteria-1b-r5", NORRIRA.Decoder.Text.L3.IeIntraFreqReportingCriteria_1b_r5.GetValueText(ie.OptionalintraFreqReportingCriteria_1b_r5));
                NORRIRA.Decoder.Text.L3.IeIntraFreqReportingCriteria_1b_r5.FormatIE(ie.OptionalintraFreqReportingCriteria_1b_r5, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalintraFreqEvent_1d_r5 != null){
                formatData.BeginIE("intraFreqEvent-1d-r5", NORRIRA.Decoder.Text.L3.IeIntraFreqEvent_1d_r5.GetValueText(ie.OptionalintraFreqEvent_1d_r5));
                NORRIRA.Decoder.Text.L3.IeIntraFreqEvent_1d_r5.FormatIE(ie.OptionalintraFreqEvent_1d_r5, formatData, context);
                formatData.EndIE();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v590ext_IEs ie){
            return string.Empty;
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v590ext_IEs ie){
            return "SysInfoType12_v590ext_IEs";
        }

    }
}
