namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSmCause2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSmCause2 ie, FormatData formatData, TextDecoderContext context)
        {
            {
                NORRIRA.Decoder.Text.L3.IeSmCause.FormatIE(ie.SmCause, formatData, context);
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSmCause2 ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeSmCause2 ie)
        {
            return "SM Cause";
        }
    }
}
