using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Nokia
{
    [Message(MessageIdentity.E_FTD_NOKIA_UNKNOWN_FTD_MESSAGE)]
    [DisplayName("Unknown FTD Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaUnknownFtdMessage
    {
        #region Formatting Message

        static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaUnknownFtdMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeHexString_8bit.GetName(message.contents), IeHexString_8bit.GetValueText(message.contents));
                IeHexString_8bit.FormatIE(message.contents, formatData, context);
                formatData.EndIE();

            }
        }

        static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.Nokia.NokiaUnknownFtdMessage typedMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaUnknownFtdMessage);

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
