using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeDL_DPCH_PowerControlInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_PowerControlInfo ie, FormatData formatData, TextDecoderContext context)
        {
                string tmpStr = string.Empty;
                if (ie._choice_2 == 0)
                {
                    tmpStr = @"fdd";
                }
                else
                if (ie._choice_2 == 1)
                {
                    tmpStr = @"tdd";
                }
                else
                {
                    tmpStr = @"ERROR Unknown choice";
                }
                formatData.AddField("modeSpecificInfo", tmpStr);
            if(ie.Optionalfdddpc_Mode.HasValue){
                tmpStr = string.Empty;
                tmpStr = string.Format("{0}", Tables.DPC_ModeTable.Lookup(ie.Optionalfdddpc_Mode.Value));
                formatData.AddField("dpc-Mode", tmpStr);
            }
            if(ie.Optionaltdd != null){
                if(ie.Optionaltdd.Optionaltpc_StepSizeTDD != null){
                    formatData.BeginIE("tpc-StepSizeTDD", ie.Optionaltdd.Optionaltpc_StepSizeTDD.GetValueText());
                    ie.Optionaltdd.Optionaltpc_StepSizeTDD.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_PowerControlInfo ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_PowerControlInfo ie)
        {
            return "DL_DPCH_PowerControlInfo";
        }
    } // class
} // ns
