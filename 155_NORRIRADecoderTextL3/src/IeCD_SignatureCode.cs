namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCD_SignatureCode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCD_SignatureCode ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCD_SignatureCode ie)
        {
            String result = String.Empty;
            result = (String.Format("{0}", ie.CD_SignatureCode));
            return result;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeCD_SignatureCode ie)
        {
            return "CD_SignatureCode";
        }
    }
}
