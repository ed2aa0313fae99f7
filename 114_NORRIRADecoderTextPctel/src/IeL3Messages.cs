using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeL3Messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL3Messages
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeL3Messages ie, FormatData formatData, TextDecoderContext context)
        {
            const string numberSuffix = "";

            if (ie.L3Messages != null)
            {
                formatData.BeginArray("L3Messages", "");
                foreach (var elem in ie.L3Messages)
                {
                    formatData.BeginArrayItem(numberSuffix);

                    formatData.BeginIE(
                        IeLayer3Msg.GetName(elem.L3Messages),
                        IeLayer3Msg.GetValueText(elem.L3Messages));
                    elem.L3Messages.FormatIE(formatData, context);
                    formatData.EndIE();

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeL3Messages ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeL3Messages ie)
        {
            return "L3 Messages";
        }
    }
}
