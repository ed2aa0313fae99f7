using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_v950ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v950ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsecondaryCellMimoParameters != null)
            {
                formatData.BeginIE("secondaryCellMimoParameters", IeSecondaryCellMIMOparametersFDD_v950ext.GetValueText(ie.OptionalsecondaryCellMimoParameters));
                ie.OptionalsecondaryCellMimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v950ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v950ext_IEs ie)
        {
            return "CellUpdateConfirm_v950ext_IEs";
        }
    }
}
