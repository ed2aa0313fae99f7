using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeRfPathTiming.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRfPathTiming
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeRfPathTiming ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalRfPathIndex != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalRfPathIndex),
                    String.Format(
                        "Rf Path Index {0}",
                        ie.OptionalRfPathIndex.Value));
                ie.OptionalRfPathIndex.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTimeOffset != null)
            {
                formatData.BeginIE(
                    IeSampledValue.GetName(ie.OptionalTimeOffset),
                    IeSampledValue.GetValueText(ie.OptionalTimeOffset));
                ie.OptionalTimeOffset.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDelaySpread != null)
            {
                formatData.BeginIE(
                    IeSampledValue.GetName(ie.OptionalDelaySpread),
                    IeSampledValue.GetValueText(ie.OptionalDelaySpread));
                ie.OptionalDelaySpread.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeRfPathTiming ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeRfPathTiming ie)
        {
            return "Rf Path Timing";
        }
    }
}
