using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Class that formats text for the Nokia Wcdma Dpcch Ber message.
    /// </summary>
    [Message(MessageIdentity.E_WCDMA_NOKIA_DPCCH_BER)]
    [DisplayName("WCDMA DPCCH BER")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaWcdmaDpcchBer
    {
        #region Formatting Message

        /// <summary>
        /// Creates display items for Nokia Wcdma Dpcch Ber messages.
        /// </summary>
        /// <param name="message">Received message.</param>
        /// <param name="formatData">Class with convenience properties
        /// for formatting display items.</param>
        /// <param name="context">Context used when decoding a thread of messages.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaDpcchBer message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Cfn", message.cfn);

                formatData.BeginIE("DPCCH BER", Ieq8EncodingU16bit.GetValueText(message.dpcchBer));
                Ieq8EncodingU16bit.FormatIE(message.dpcchBer, formatData, context);
                formatData.EndIE();

            }
        }

        static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaDpcchBer typedMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaDpcchBer);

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
