using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.Nokia
{
    [Message(MessageIdentity.E_NOKIA_NOKIA_CORRUPT_DL)]
    [DisplayName("Corrupt DL Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaCorruptDownlinkMessage
    {
        #region Formatting Message

        static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCorruptDownlinkMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeNokiaLayer1TraceDownlinkHeader.GetName(message.Header), IeNokiaLayer1TraceDownlinkHeader.GetValueText(message.Header));
                IeNokiaLayer1TraceDownlinkHeader.FormatIE(message.Header, formatData, context);
                formatData.EndIE();
            }
        }

        static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.Nokia.NokiaCorruptDownlinkMessage typedMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaCorruptDownlinkMessage);

            if (null != typedMessage)
            {
                FormatMessage(typedMessage, formatData, context);
                retval = true;
            }

            return retval;
        } // FormatMessage

        #endregion
    }
}
