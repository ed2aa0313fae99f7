using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeRfPathTimingSequence.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRfPathTimingSequence
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeRfPathTimingSequence ie, FormatData formatData, TextDecoderContext context)
        {
            const string numberSuffix = "";

            if (ie.RfPathTimings != null)
            {
                formatData.BeginArray("RfPathTimings", "");
                foreach (var elem in ie.RfPathTimings)
                {
                    formatData.BeginArrayItem(numberSuffix);

                    formatData.BeginIE(
                        IeRfPathTiming.GetName(elem.RfPathTiming),
                        IeRfPathTiming.GetValueText(elem.RfPathTiming));
                    elem.RfPathTiming.FormatIE(formatData, context);
                    formatData.EndIE();

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeRfPathTimingSequence ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeRfPathTimingSequence ie)
        {
            return "Rf Path Timing Sequence";
        }
    }
}
