using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [MessageAttribute(MessageIdentity.UPLINK_GENERIC_NAS_TRANSPORT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Uplink Generic NAS Transport")]
    public static class UplinkGenericNasTransport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.UplinkGenericNasTransport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context});
                }
                formatData.BeginIE(IeNasGenericMessageContainerType.GetName(message.GenericMessageContainerType), IeNasGenericMessageContainerType.GetValueText(message.GenericMessageContainerType));
                IeNasGenericMessageContainerType.FormatIE(message.GenericMessageContainerType, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeNasGenericMessageContainer.GetName(message.GenericMessageContainer), IeNasGenericMessageContainer.GetValueText(message.GenericMessageContainer));
                IeNasGenericMessageContainer.FormatIE(message.GenericMessageContainer, formatData, context);
                formatData.EndIE();

                if (message.OptionalAdditionalInformation != null)
                {
                    formatData.BeginIE(IeAdditionalInformation.GetName(message.OptionalAdditionalInformation), IeAdditionalInformation.GetValueText(message.OptionalAdditionalInformation));
                    IeAdditionalInformation.FormatIE(message.OptionalAdditionalInformation, formatData, context);
                    formatData.EndIE();
                }
            }
        }

       static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.L3Eps.UplinkGenericNasTransport uplinkGenericNasTransport = message as NORRIRA.Decoder.Messages.L3Eps.UplinkGenericNasTransport;
            if (uplinkGenericNasTransport != null)
            {
                UplinkGenericNasTransport.FormatMessage(uplinkGenericNasTransport, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
