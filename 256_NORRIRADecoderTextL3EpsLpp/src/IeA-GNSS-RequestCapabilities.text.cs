using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeA_GNSS_RequestCapabilities
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_RequestCapabilities ie,
        FormatData formatData, TextDecoderContext context)
        {
            string strAddField = string.Empty;
            if (ie.gnss_SupportListReq != 0)
            {
                strAddField = StringDecryptor.Decrypt("\xC4C8\x7472\x5BEC\x9F1C\xB7CA\xE873\x5EAF\x5378\x6BFB\xADF8", 16130);
            }
            else
            {
                strAddField = StringDecryptor.Decrypt("\xC4C8\x7472\x5BEC\x9F1C\xF467\x569D\x3599\x5378\x6BFB\xADF8", 32859);
            }
            formatData.AddField(StringDecryptor.Decrypt("\x1CE5\x592A\x15C8\x75B0\xB88F\x1CD3\xCA76\x296D\x0F22\x715F\x1240\x13D4\x3FE9", 44461), strAddField);
            
            string strAssistanceDataSupportListReq1 = string.Empty;
            if (ie.assistanceDataSupportListReq != 0)
            {
                strAssistanceDataSupportListReq1 = StringDecryptor.Decrypt("\xAB83\xF9F8\x98A3\x8066\xDDA5\xC229\x031B\x621C\x9028\x057A\x4C18\x5A1F\x6DB9", 16130);
            }
            else
            {
                strAssistanceDataSupportListReq1 = StringDecryptor.Decrypt("\xAB83\xF9F8\x98A3\x8066\xFC98\x301B\x8904\x621C\x9028\x057A\x4C18\x5A1F\x6DB9", 32859);
            }
            formatData.AddField(StringDecryptor.Decrypt("\x6545\x2F08\x2A1F\x60F8\xA8BD\x38C7\x87A8\x104B\x5A80\x55B9\x2302\xC763\x3213\x48DB", 4404), strAssistanceDataSupportListReq1);
            
            string strLocationVelocityTypesReq1 = string.Empty;
            if (ie.locationVelocityTypesReq != 0)
            {
                strLocationVelocityTypesReq1 = StringDecryptor.Decrypt("\x3D0C\x21A8\x283C\x055A\x6955\x96F2\x70A3\xE5E7\x965E\x519A\x3BDB\x8235\x31B1\xADC3\xBBDD", 16130);
            }
            else
            {
                strLocationVelocityTypesReq1 = StringDecryptor.Decrypt("\x3D0C\x21A8\x283C\x055A\x6955\x96F2\x70A3\xE5E7\x965E\x519A\x3BDB\x29D6\x62E0\xD0B6\xFBD6", 32859);
            }
            formatData.AddField(StringDecryptor.Decrypt("\xFD58\x8815\xF13A\x741B\xE8D3\xD81E\xC787\xFF48\x4A65\x4E42\x4304\x8DE4\x5ACC\x65F2", 24982), strLocationVelocityTypesReq1);
            
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_RequestCapabilities ie)
        {
			return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_RequestCapabilities ie)
        {
            return StringDecryptor.Decrypt("\xD532\x3375\x0C18\x9061\xC0F0\x3262\x16EA\x3358\x72F2\x8E3C\xE277\x229B", 28071);
        }
    }
}
