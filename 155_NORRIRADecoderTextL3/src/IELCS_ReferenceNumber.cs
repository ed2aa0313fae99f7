namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLCS_ReferenceNumber
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLCS_ReferenceNumber ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RefNumber", ie.RefNumber);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCS_ReferenceNumber ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeLCS_ReferenceNumber ie)
        {
			return @"LCS Reference Number";
        }
    }
}
