using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_CommonCCTrChIdentity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonCCTrChIdentity ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonCCTrChIdentity ie)
        {
            string MBMS_CommonCCTrChIdentityValueText = string.Empty;
            MBMS_CommonCCTrChIdentityValueText = string.Format("{0}", ie.MBMS_CommonCCTrChIdentity);
            return MBMS_CommonCCTrChIdentityValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonCCTrChIdentity ie)
        {
            return "MBMS_CommonCCTrChIdentity";
        }
    }
}
