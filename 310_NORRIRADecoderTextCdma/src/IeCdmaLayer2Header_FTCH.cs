using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeCdmaLayer2Header_FTCH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Header_FTCH ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeCdmaLayer2_FTCH_ArqFields.GetName(ie.arq), IeCdmaLayer2_FTCH_ArqFields.GetValueText(ie.arq));
            IeCdmaLayer2_FTCH_ArqFields.FormatIE(ie.arq, formatData, context);
            formatData.EndIE();
            formatData.AddField("ENCRYPTION",ie.ENCRYPTION);
            if(ie.OptionalINCL_ExtendedEncryptionFields != null)
            {
                formatData.AddField("SDU_ENCRYPT_MODE",ie.OptionalINCL_ExtendedEncryptionFields.SDU_ENCRYPT_MODE);
                formatData.AddField("ENC_SEQ",ie.OptionalINCL_ExtendedEncryptionFields.ENC_SEQ);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Header_FTCH ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Header_FTCH ie)
        {
            return "FTCH_Header";
        }
    }
}
