using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTargetCellPreconfigInfo_v950ext
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_v950ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("SecondaryCellMIMOparametersFDD-v950ext", IeSecondaryCellMIMOparametersFDD_v950ext.GetValueText(ie.containedType));
            IeSecondaryCellMIMOparametersFDD_v950ext.FormatIE(ie.containedType, formatData, context);
            formatData.EndIE();
        }

        public static String GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_v950ext ie)
        {
            var sValueText = String.Empty;
            return sValueText;
        }

        public static String GetName(this global::NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_v950ext ie)
        {
            return "TargetCellPreconfigInfo-v950ext";
        }
    }
}
