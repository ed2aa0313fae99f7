using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeIBlock.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIBlock
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeIBlock ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalType != null)
            {
                formatData.BeginIE(
                    IeIBlockType.GetName(ie.OptionalType),
                    IeIBlockType.GetValueText(ie.OptionalType));
                ie.OptionalType.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalIBlock != null)
            {
                formatData.BeginIE(
                    IeAsn1DerOctetString.GetName(ie.OptionalIBlock),
                    IeAsn1DerOctetString.GetValueText(ie.OptionalIBlock));
                ie.OptionalIBlock.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeIBlock ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeIBlock ie)
        {
            return "IBlock";
        }
    }
}
