using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using IdentityRepository = NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x4002)]
    [DisplayName("Call Origination Request (UMTS)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCallOriginationRequest
    {
        // Private helper methods

        private static void FormatMessage(Messages.Qualcomm.QualcommCallOriginationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMessage = TextUtility.GetFormatMessageMethod(StringResources.Get(28385), Assembly.GetExecutingAssembly());
                if (customFormatMessage != null)
                {
                    customFormatMessage.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(StringResources.Get(13639), message.NumDigits);
                formatData.BeginIE(StringResources.Get(11693), Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.Digits));
                Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.Digits, formatData, context);
                formatData.EndIE();

                formatData.AddField(StringResources.Get(38912), string.Format(StringResources.Get(21697), message.AmrRate, Text.Qualcomm.Tables.AmrRateTableTable.Lookup(message.AmrRate)));
            }
        }

        // Public static methods
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            Messages.Qualcomm.QualcommCallOriginationRequest typedMessage = message as Messages.Qualcomm.QualcommCallOriginationRequest;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
