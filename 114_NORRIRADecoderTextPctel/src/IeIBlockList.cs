using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeIBlockList.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIBlockList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeIBlockList ie, FormatData formatData, TextDecoderContext context)
        {
            const string numberSuffix = "";

            if (ie.IBlocks != null)
            {
                formatData.BeginArray("IBlocks", "");
                foreach (var elem in ie.IBlocks)
                {
                    formatData.BeginArrayItem(numberSuffix);

                    formatData.BeginIE(
                        IeIBlock.GetName(elem.IBlock),
                        IeIBlock.GetValueText(elem.IBlock));
                    elem.IBlock.FormatIE(formatData, context);
                    formatData.EndIE();

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeIBlockList ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeIBlockList ie)
        {
            return "IBlock List";
        }
    }
}
