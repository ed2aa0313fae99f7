using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using TpMessages = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeRRCConnectionRelease_CCCH_v690ext_IEs
    {

        public static void FormatIE(this TpMessages.IeRRCConnectionRelease_CCCH_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("RRCConnectionRelease-v690ext-IEs", IeRRCConnectionRelease_v690ext_IEs.GetValueText(ie.containedType));
            IeRRCConnectionRelease_v690ext_IEs.FormatIE(ie.containedType, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this TpMessages.IeRRCConnectionRelease_CCCH_v690ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this TpMessages.IeRRCConnectionRelease_CCCH_v690ext_IEs ie)
        {
            return "RRCConnectionRelease-CCCH-v690ext-IEs";
        }

    }
}
