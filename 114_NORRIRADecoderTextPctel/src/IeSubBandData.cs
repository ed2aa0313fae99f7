using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeSubBandData.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSubBandData
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeSubBandData ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalSubBandConfig != null)
            {
                formatData.BeginIE(
                    IeSubBandConfig.GetName(ie.OptionalSubBandConfig),
                    IeSubBandConfig.GetValueText(ie.OptionalSubBandConfig));
                ie.OptionalSubBandConfig.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSubBandDataList != null)
            {
                formatData.BeginIE(
                    IeSubBandDataSequence.GetName(ie.OptionalSubBandDataList),
                    IeSubBandDataSequence.GetValueText(ie.OptionalSubBandDataList));
                ie.OptionalSubBandDataList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeSubBandData ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeSubBandData ie)
        {
            return "Sub Band Data";
        }
    }
}
