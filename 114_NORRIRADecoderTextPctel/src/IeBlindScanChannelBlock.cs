using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeBlindScanChannelBlock.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlindScanChannelBlock
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeBlindScanChannelBlock ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalStatus != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalStatus),
                    String.Format(
                        "Status {0}",
                        StatusCodesTableTable.Lookup((uint)ie.OptionalStatus.Value)));
                ie.OptionalStatus.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalChannelOrFrequency != null)
            {
                formatData.BeginIE(
                    IeChannelOrFrequencyValue.GetName(ie.OptionalChannelOrFrequency),
                    IeChannelOrFrequencyValue.GetValueText(ie.OptionalChannelOrFrequency));
                ie.OptionalChannelOrFrequency.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalChanRssi != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalChanRssi),
                    String.Format(
                        "Chan Rssi {0}",
                        ie.OptionalChanRssi.Value));
                ie.OptionalChanRssi.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalIds != null)
            {
                formatData.BeginIE(
                    IeBlindScanIdBlockList.GetName(ie.OptionalIds),
                    IeBlindScanIdBlockList.GetValueText(ie.OptionalIds));
                ie.OptionalIds.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeBlindScanChannelBlock ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeBlindScanChannelBlock ie)
        {
            return "Blind ScanC hannel Block";
        }
    }
}
