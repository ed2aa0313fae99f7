using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonIEsRequestCapabilities
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeCommonIEsRequestCapabilities ie,
        FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeCommonIEsRequestCapabilities ie)
        {
			return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeCommonIEsRequestCapabilities ie)
        {
            return StringDecryptor.Decrypt("\x9866\x7D6D\xCE39\x0B57\xEDB5\xB966\xDA9B\x3C27\x01F3\x51DE\x8F0F\xA116", 18060);
        }
    }
}
