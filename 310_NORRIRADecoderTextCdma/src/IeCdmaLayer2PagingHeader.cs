using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeCdmaLayer2PagingHeader
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2PagingHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeCdmaLayer2_ArqFields_DL.GetName(ie.arq), IeCdmaLayer2_ArqFields_DL.GetValueText(ie.arq));
            IeCdmaLayer2_ArqFields_DL.FormatIE(ie.arq, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeCdmaLayer2_AddressingFields_DL_Other.GetName(ie.addr), IeCdmaLayer2_AddressingFields_DL_Other.GetValueText(ie.addr));
            IeCdmaLayer2_AddressingFields_DL_Other.FormatIE(ie.addr, formatData, context);
            formatData.EndIE();
            if(ie.OptionalRevA != null)
            {
                formatData.AddField("ENC_FIELDS_INCL",ie.OptionalRevA.ENC_FIELDS_INCL);
                if(ie.OptionalRevA.OptionalINCL_ENC_FIELDS_INCL != null)
                {
                    formatData.AddField("SDU_ENCRYPT_MODE",ie.OptionalRevA.OptionalINCL_ENC_FIELDS_INCL.SDU_ENCRYPT_MODE);
                    formatData.AddField("ENC_SEQ",ie.OptionalRevA.OptionalINCL_ENC_FIELDS_INCL.ENC_SEQ);
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2PagingHeader ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2PagingHeader ie)
        {
            return "PCH_Header";
        }
    }
}
