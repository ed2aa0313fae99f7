using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeSubBandDataSequence.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSubBandDataSequence
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeSubBandDataSequence ie, FormatData formatData, TextDecoderContext context)
        {
            const string numberSuffix = "";

            if (ie.SubBandDataItems != null)
            {
                formatData.BeginArray("SubBandDataItems", "");
                foreach (var elem in ie.SubBandDataItems)
                {
                    formatData.BeginArrayItem(numberSuffix);

                    formatData.BeginIE(
                        IeSubBandDataBlock.GetName(elem.SubBandDataBlock),
                        IeSubBandDataBlock.GetValueText(elem.SubBandDataBlock));
                    elem.SubBandDataBlock.FormatIE(formatData, context);
                    formatData.EndIE();

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeSubBandDataSequence ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeSubBandDataSequence ie)
        {
            return "Sub Band Data Sequence";
        }
    }
}
