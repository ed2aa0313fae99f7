/*
 * Renders a list of neighbour entries as text. Each entry becomes one array item holding the
 * channel and the signal strength as nested blocks, an optional marker block, and then the bsic
 * fields. The nested parts are formatted by their own classes, so this code fixes only their order
 * and nesting.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMphMeasurementReport_Neighbor2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Neighbor2 ie, FormatData formatData, TextDecoderContext context)
        {
            string itemText = string.Empty;
            if(ie.Neighbors != null)
            {
                formatData.BeginArray("Neighbors", string.Empty);
                foreach (var element in ie.Neighbors)
                {
                    // itemText is never assigned here, so every item has a blank label and all of
                    // its content comes from the calls below.
                    formatData.BeginArrayItem(itemText);
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.GetName(element.Channel), NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.GetValueText(element.Channel));
                    NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.FormatIE(element.Channel, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeSignalStrengthValue8Bit.GetName(element.RxLev), NORRIRA.Decoder.Text.BraneNia.IeSignalStrengthValue8Bit.GetValueText(element.RxLev));
                    NORRIRA.Decoder.Text.BraneNia.IeSignalStrengthValue8Bit.FormatIE(element.RxLev, formatData, context);
                    formatData.EndIE();
                    // The marker is optional; when it is null no block is written for it, so items
                    // can differ in how many children they hold.
                    if(element.OptionalincludedInMesurementReport != null)
                    {
                        formatData.BeginIE("#IncludedInMesurementReport#", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(element.OptionalincludedInMesurementReport));
                        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(element.OptionalincludedInMesurementReport, formatData, context);
                        formatData.EndIE();
                    }
                    // The bsic is formatted without BeginIE and EndIE, so its fields are written
                    // straight into the array item beside the blocks above, not under a heading of
                    // their own.
                    NORRIRA.Decoder.Text.BraneNia.IeBsic_7Bit.FormatIE(element.bsic, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Neighbor2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Neighbor2 ie)
        {
            return "Neighbor2";
        }
    }
}
