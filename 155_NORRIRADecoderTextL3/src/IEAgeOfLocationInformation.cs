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
    public static class IeAgeOfLocationInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAgeOfLocationInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Age", ie.Age);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAgeOfLocationInformation ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeAgeOfLocationInformation ie)
        {
			return @"Age of Location Information";
        }
    }
}
