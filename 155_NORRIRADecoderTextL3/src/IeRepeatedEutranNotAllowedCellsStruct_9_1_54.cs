using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepeatedEutranNotAllowedCellsStruct_9_1_54
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNotAllowedCellsStruct_9_1_54 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(IePcidGroup.GetName(ie.NotAllowedCells),
                IePcidGroup.GetValueText(ie.NotAllowedCells));
            IePcidGroup.FormatIE(ie.NotAllowedCells, formatData, context);
            formatData.EndIE();

            var index2 = String.Empty;

            if (ie.EutranFrequencyIndexArray != null)
            {
                formatData.BeginArray("EutranFrequencyIndexArray", string.Empty);

                foreach (var value2 in ie.EutranFrequencyIndexArray)
                {
                    index2 = String.Format("{0}", value2);
                    formatData.BeginArrayItem(index2);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNotAllowedCellsStruct_9_1_54 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNotAllowedCellsStruct_9_1_54 ie)
        {
            return "Repeated Eutran Not Allowed Cells";
        }
    }
}
