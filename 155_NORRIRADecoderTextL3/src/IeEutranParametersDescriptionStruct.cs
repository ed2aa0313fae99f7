using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEutranParametersDescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutranParametersDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("EUTRAN_CCN_ACTIVE", ie.EUTRAN_CCN_ACTIVE);
            formatData.AddField("EUTRAN_Start", ie.EUTRAN_Start);
            formatData.AddField("EUTRAN_Stop", ie.EUTRAN_Stop);
            if (ie.OptionalEutranMeasurementParametersDescription != null)
            {
                formatData.BeginIE(IeEutranMeasurementParameterDescription.GetName(ie.OptionalEutranMeasurementParametersDescription), IeEutranMeasurementParameterDescription.GetValueText(ie.OptionalEutranMeasurementParametersDescription));
                IeEutranMeasurementParameterDescription.FormatIE(ie.OptionalEutranMeasurementParametersDescription, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsEutranMeasurementParametersDescription != null)
            {
                formatData.BeginIE(IeGprsEutranMeasurementParameterDescription.GetName(ie.OptionalGprsEutranMeasurementParametersDescription), IeGprsEutranMeasurementParameterDescription.GetValueText(ie.OptionalGprsEutranMeasurementParametersDescription));
                IeGprsEutranMeasurementParameterDescription.FormatIE(ie.OptionalGprsEutranMeasurementParametersDescription, formatData, context);
                formatData.EndIE();
            }
            string arrayIndex = string.Empty;
            if (ie.EutranNeighborCells != null)
            {
                formatData.BeginArray("EutranNeighborCells", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNeighborCellsStruct item in ie.EutranNeighborCells)
                {
                    formatData.BeginArrayItem(arrayIndex);
                    formatData.BeginIE(IeRepeatedEutranNeighborCellsStruct.GetName(item), IeRepeatedEutranNeighborCellsStruct.GetValueText(item));
                    IeRepeatedEutranNeighborCellsStruct.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            {
                string arrayIndex1 = string.Empty;
                if (ie.EutranNotAllowedCells != null)
                {
                    formatData.BeginArray("EutranNotAllowedCells", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNotAllowedCellsStruct item1 in ie.EutranNotAllowedCells)
                    {
                        formatData.BeginArrayItem(arrayIndex1);
                        formatData.BeginIE(IeRepeatedEutranNotAllowedCellsStruct.GetName(item1), IeRepeatedEutranNotAllowedCellsStruct.GetValueText(item1));
                        IeRepeatedEutranNotAllowedCellsStruct.FormatIE(item1, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                string arrayIndex2 = string.Empty;
                if (ie.EutranPcidToTaMapping != null)
                {
                    formatData.BeginArray("EutranPcidToTaMapping", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedEutranPcidToTaMappingStruct item2 in ie.EutranPcidToTaMapping)
                    {
                        formatData.BeginArrayItem(arrayIndex2);
                        formatData.BeginIE(IeRepeatedEutranPcidToTaMappingStruct.GetName(item2), IeRepeatedEutranPcidToTaMappingStruct.GetValueText(item2));
                        IeRepeatedEutranPcidToTaMappingStruct.FormatIE(item2, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutranParametersDescriptionStruct ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeEutranParametersDescriptionStruct ie)
        {
            String output = "EutranParametersDescriptionStruct";
            return output;

        }
    }
}
