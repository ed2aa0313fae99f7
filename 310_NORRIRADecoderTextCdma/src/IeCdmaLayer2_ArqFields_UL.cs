using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{// Cdma.Layer2.ArqFields_UL
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaLayer2_ArqFields_UL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_ArqFields_UL ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ACK_SEQ", ie.ACK_SEQ);
            formatData.AddField("MSG_SEQ", ie.MSG_SEQ);
            formatData.AddField("ACK_REQ", ie.ACK_REQ);
            formatData.AddField("VALID_ACK", ie.VALID_ACK);
            formatData.AddField("ACK_TYPE", ie.ACK_TYPE);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_ArqFields_UL ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_ArqFields_UL ie)
        {
            return "ArqFields_UL";
        }
    }
}
