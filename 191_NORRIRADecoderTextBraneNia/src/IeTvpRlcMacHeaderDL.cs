/*
 * Renders a downlink RLC/MAC header as text. The MAC header is handed to the L3 formatter
 * IeMacHeaderDL inside a block headed "MAC HEADER DL", and the message type is added after it when
 * present.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRlcMacHeaderDL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcMacHeaderDL ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("MAC HEADER DL", NORRIRA.Decoder.Text.L3.IeMacHeaderDL.GetValueText(ie.Header));
            NORRIRA.Decoder.Text.L3.IeMacHeaderDL.FormatIE(ie.Header, formatData, context);
            formatData.EndIE();
            // When OptionalMT is null, only the MAC header block is written. Otherwise the raw
            // type is shown next to the text RLC_MESSAGE_TYPE_DLTable returns for it.
            if ((ie.OptionalMT != null))
            {
                formatData.AddField("MessageTypeDL", string.Format("{0} - {1}",ie.OptionalMT.MessageType,NORRIRA.Decoder.Text.L3.Tables.RLC_MESSAGE_TYPE_DLTable.Lookup(ie.OptionalMT.MessageType)));
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcMacHeaderDL ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcMacHeaderDL ie)
        {
            return "RLC/MAC Header Downlink";
        }
    }
}
