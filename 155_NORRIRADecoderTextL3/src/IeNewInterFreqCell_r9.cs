using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeNewInterFreqCell_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalinterFreqCellID != null){
                formatData.BeginIE("interFreqCellID", ie.OptionalinterFreqCellID.GetValueText());
                ie.OptionalinterFreqCellID.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalfrequencyInfo != null){
                formatData.BeginIE("frequencyInfo", ie.OptionalfrequencyInfo.GetValueText());
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
                formatData.BeginIE("cellInfo", ie.cellInfo.GetValueText());
                ie.cellInfo.FormatIE(formatData, context);
                formatData.EndIE();
                string tmpStr = string.Empty;
                if (ie._choice_2 == 0)
                {
                    tmpStr = @"noInfo";
                }
                else
                if (ie._choice_2 == 1)
                {
                    tmpStr = @"tdd128";
                }
                else
                {
                    tmpStr = @"ERROR Unknown choice";
                }
                formatData.AddField("modeSpecificInfo", tmpStr);
            if(ie.OptionalintraSecondaryFreqIndicator.HasValue){
                tmpStr = string.Empty;
                if (ie.OptionalintraSecondaryFreqIndicator.GetValueOrDefault() == 0 && ie.OptionalintraSecondaryFreqIndicator.HasValue)
                {
                    tmpStr = @"False";
                }
                else
                {
                    tmpStr = @"True";
                }
                formatData.AddField("intraSecondaryFreqIndicator", tmpStr);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_r9 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_r9 ie)
        {
            return "NewInterFreqCell_r9";
        }
    } // class
} // ns
