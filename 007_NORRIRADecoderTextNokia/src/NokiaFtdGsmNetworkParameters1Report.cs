using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.NT_GSM_NetEI1_B64bit)]
    [DisplayName("FTD GSM Network Parameters")]
    public static class NokiaFtdGsmNetworkParameters1Report
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaFtdGsmNetworkParameters1Report message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.Internal.InternalNokiaFtdGsmNetworkParameters1Report", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Number of Parameters", message.NumberOfParameters);
                if (message.OptionalGsmActive != null)
                {
                    formatData.BeginIE("GSM Active", IeNokiaFtdString.GetValueText(message.OptionalGsmActive));
                    IeNokiaFtdString.FormatIE(message.OptionalGsmActive, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalBtsStatus != null)
                {
                    formatData.BeginIE("BTS Status", IeNokiaFtdString.GetValueText(message.OptionalBtsStatus));
                    IeNokiaFtdString.FormatIE(message.OptionalBtsStatus, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalDataFail1 != null)
                {
                    formatData.BeginIE("Data/Fail", IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail1));
                    IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalDataFail2 != null)
                {
                    formatData.BeginIE("Data/Fail", IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail2));
                    IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail2, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageDecoded = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaFtdGsmNetworkParameters1Report;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                messageDecoded = true;
            }
            return messageDecoded;
        }
    }
}
