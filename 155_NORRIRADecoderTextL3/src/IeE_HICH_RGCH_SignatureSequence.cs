namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_HICH_RGCH_SignatureSequence
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_HICH_RGCH_SignatureSequence ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_HICH_RGCH_SignatureSequence ie)
        {
            String E_HICH_RGCH_SignatureSequence_str = string.Empty;
            E_HICH_RGCH_SignatureSequence_str = string.Format("{0}", ie.E_HICH_RGCH_SignatureSequence);
            return E_HICH_RGCH_SignatureSequence_str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_HICH_RGCH_SignatureSequence ie)
        {
            return "E_HICH_RGCH_SignatureSequence";
        }
    }
}
