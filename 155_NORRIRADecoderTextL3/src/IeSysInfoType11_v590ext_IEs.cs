using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType11_v590ext_IEs
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v590ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
    if ( ie.OptionalnewIntraFrequencyCellInfoList_v590ext != null )
    {
        string index = String.Empty;
        if (ie.OptionalnewIntraFrequencyCellInfoList_v590ext._sequence_1 != null)
        {
            formatData.BeginArray("newIntraFrequencyCellInfoList-v590ext", String.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext _sequence_1 in ie.OptionalnewIntraFrequencyCellInfoList_v590ext._sequence_1)
            {
                formatData.BeginArrayItem(index);
                IeCellSelectReselectInfo_v590ext.FormatIE(_sequence_1, formatData, context);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }
    if ( ie.OptionalnewInterFrequencyCellInfoList_v590ext != null )
    {
        string index = String.Empty;
        if (ie.OptionalnewInterFrequencyCellInfoList_v590ext._sequence_2 != null)
        {
            formatData.BeginArray("newInterFrequencyCellInfoList-v590ext", String.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext _sequence_2 in ie.OptionalnewInterFrequencyCellInfoList_v590ext._sequence_2)
            {
                formatData.BeginArrayItem(index);
                IeCellSelectReselectInfo_v590ext.FormatIE(_sequence_2, formatData, context);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }
    if ( ie.OptionalnewInterRATCellInfoList_v590ext != null )
    {
        string index = String.Empty;
        if (ie.OptionalnewInterRATCellInfoList_v590ext._sequence_3 != null)
        {
            formatData.BeginArray("newInterRATCellInfoList-v590ext", String.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext _sequence_3 in ie.OptionalnewInterRATCellInfoList_v590ext._sequence_3)
            {
                formatData.BeginArrayItem(index);
                IeCellSelectReselectInfo_v590ext.FormatIE(_sequence_3, formatData, context);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }
    if ( ie.OptionalintraFreqEventCriteriaList_v590ext != null )
    {
        formatData.BeginIE("intraFreqEventCriteriaList-v590ext", IeIntra_FreqEventCriteriaList_v590ext.GetValueText(ie.OptionalintraFreqEventCriteriaList_v590ext) );
        IeIntra_FreqEventCriteriaList_v590ext.FormatIE(ie.OptionalintraFreqEventCriteriaList_v590ext, formatData, context);
                formatData.EndIE();
    }
    if ( ie.OptionalintraFreqReportingCriteria_1b_r5 != null )
    {
        formatData.BeginIE("intraFreqReportingCriteria-1b-r5", IeIntraFreqReportingCriteria_1b_r5.GetValueText(ie.OptionalintraFreqReportingCriteria_1b_r5) );
        IeIntraFreqReportingCriteria_1b_r5.FormatIE(ie.OptionalintraFreqReportingCriteria_1b_r5, formatData, context);
                formatData.EndIE();
    }
    if ( ie.OptionalintraFreqEvent_1d_r5 != null )
    {
        formatData.BeginIE("intraFreqEvent-1d-r5", IeIntraFreqEvent_1d_r5.GetValueText(ie.OptionalintraFreqEvent_1d_r5) );
        IeIntraFreqEvent_1d_r5.FormatIE(ie.OptionalintraFreqEvent_1d_r5, formatData, context);
                formatData.EndIE();
    }
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v590ext_IEs ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v590ext_IEs ie )
        {
            string ieName = "SysInfoType11_v590ext_IEs";

            return ieName;
        }
    }
}
