using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTDOA_RequestLocationInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_RequestLocationInformation ie,
        FormatData formatData, TextDecoderContext context)
        {
            string strAddField = string.Empty;
            if (ie.assistanceAvailability != 0)
            {
                strAddField = StringDecryptor.Decrypt("\xE0DD\xC809\xD959\xAB56\x6800\xFD1D\x5C37\x1D57\x55B2\x3119\x8EF5\xB243", 16130);
            }
            else
            {
                strAddField = StringDecryptor.Decrypt("\xE0DD\xC809\xD959\xAB56\x4219\xEC6A\xBF37\x1D57\x55B2\x3119\x8EF5\xB243", 32859);
            }
            formatData.AddField(StringDecryptor.Decrypt("\x2440\x5A7F\x47B9\x4C5C\x7BAE\x4225\x3C75\x09F6\x8851\x0A8F\x8FF2\x9BCD\x9A15\x1596", 51585), strAddField);
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_RequestLocationInformation ie)
        {
			return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_RequestLocationInformation ie)
        {
            return StringDecryptor.Decrypt("\x8A8E\xA770\x01C0\x6ACE\x80BF\x88B7\xD5D1\x3F93\x0D62\xE4A6\x668E\xC48F", 53519);
        }
    }
}
