using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Mtr;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Mtr.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Mtr
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementDataContents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMeasurementDataContents ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RxQualFullUl", ie.RxQualFullUl);
            formatData.AddField("BsPowerLevel", ie.BsPowerLevel);
            formatData.AddField("NumRxBlocksUl", ie.NumRxBlocksUl);
            formatData.AddField("RxQualSubUl", ie.RxQualSubUl);
            formatData.AddField("ActualTimingAdvance", ie.ActualTimingAdvance);
            formatData.AddField("MeasurementRxLevServingValid", string.Format("x'{0:N2}'", MtrValidityStringTable.Lookup(ie.MeasurementRxLevServingValid)));
            formatData.AddField("MsPowerLevel", ie.MsPowerLevel);
            formatData.BeginIE("SqiUl", IeMtrSpeechQualityIndex.GetValueText(ie.SqiUl));
            IeMtrSpeechQualityIndex.FormatIE(ie.SqiUl, formatData, context);

            formatData.EndIE();

            {
                string bcchAllocationUsedString = string.Empty;
                if (((ie.BcchAllocationUsed) == 0))
                {

                    bcchAllocationUsedString = "NormalBcch";
                }
                else
                {

                    bcchAllocationUsedString = "ExtendedBcch";
                }
                formatData.AddField("BcchAllocationUsed", bcchAllocationUsedString);
            }

            formatData.BeginIE("DtxUsedByMs", IeMtrDtxBit.GetValueText(ie.DtxUsedByMs));
            IeMtrDtxBit.FormatIE(ie.DtxUsedByMs, formatData, context);

            formatData.EndIE();

            formatData.AddField("RxLevelFullServing", ie.RxLevelFullServing);
            formatData.AddField("CmUl", ie.CmUl);
            formatData.AddField("RxQualFullDl", ie.RxQualFullDl);
            formatData.AddField("RxQualSubDl", ie.RxQualSubDl);
            formatData.AddField("CmDl", ie.CmDl);
            formatData.AddField("RxLevelSubServing", ie.RxLevelSubServing);
            formatData.AddField("LocatingValid", string.Format("x'{0:X1}' {1}", ie.LocatingValid, MtrValidityStringTable.Lookup(ie.LocatingValid)));
            {
                string regulationStateString = string.Empty;
                if (((ie.RegulationState) == 0))
                {

                    regulationStateString = "NORMAL";
                }
                else
                {
                    regulationStateString = "INCONSISTENT";
                }
                formatData.AddField("RegulationState", regulationStateString);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMeasurementDataContents ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMeasurementDataContents ie)
        {
            return "MeasurementDataContents";
        }
    }
}
