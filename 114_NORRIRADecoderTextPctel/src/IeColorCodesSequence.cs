using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeColorCodesSequence.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeColorCodesSequence
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeColorCodesSequence ie, FormatData formatData, TextDecoderContext context)
        {
            const string numberSuffix = "";

            if (ie.ColorCodes != null)
            {
                formatData.BeginArray("ColorCodes", "");
                foreach (var elem in ie.ColorCodes)
                {
                    formatData.BeginArrayItem(numberSuffix);

                    formatData.BeginIE(
                        IeColorCodes.GetName(elem.ColorCodes),
                        IeColorCodes.GetValueText(elem.ColorCodes));
                    elem.ColorCodes.FormatIE(formatData, context);
                    formatData.EndIE();

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeColorCodesSequence ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeColorCodesSequence ie)
        {
            return "Color Codes Sequence";
        }
    }
}
