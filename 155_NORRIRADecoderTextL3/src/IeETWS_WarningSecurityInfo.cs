using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using TpMessages = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeETWS_WarningSecurityInfo
    {

        public static void FormatIE(this TpMessages.IeETWS_WarningSecurityInfo ie, FormatData formatData, TextDecoderContext context)
        {
            Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.ETWS_WarningSecurityInfo, formatData, context);
        }

        public static string GetValueText(this TpMessages.IeETWS_WarningSecurityInfo ie)
        {
            return String.Empty;
        }

        public static string GetName(this TpMessages.IeETWS_WarningSecurityInfo ie)
        {
            return "ETWS_WarningSecurityInfo";
        }

    }
}
