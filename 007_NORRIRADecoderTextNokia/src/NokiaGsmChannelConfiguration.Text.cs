using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Nokia.Tables;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Class that formats text for the Nokia Gsm Channel Configuration message.
    /// </summary>
    [Message(MessageIdentity.E_NOKIA_GSM_CHANNEL_CONFIG)]
    [DisplayName("GSM Channel Config")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaGsmChannelConfiguration
    {
        #region Formatting Message

        /// <summary>
        /// Creates display items for Nokia Gsm Channel Configuration messages.
        /// </summary>
        /// <param name="message">Received message.</param>
        /// <param name="formatData">Class with convenience properties
        /// for formatting display items.</param>
        /// <param name="context">Context used when decoding a thread of messages.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmChannelConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeArfcnLittleEndianBeforeVersion34.GetName(message.RawArfcn), IeArfcnLittleEndianBeforeVersion34.GetValueText(message.RawArfcn));
                IeArfcnLittleEndianBeforeVersion34.FormatIE(message.RawArfcn, formatData, context);
                formatData.EndIE();

                formatData.AddField("Band", string.Format(@"{0:d} ({1:G})", message.Band, GSM_Measurement_BandTable.Lookup(message.Band)));

                formatData.BeginIE(IeNokiaV3_Bsic.GetName(message.RawBsic), IeNokiaV3_Bsic.GetValueText(message.RawBsic));
                IeNokiaV3_Bsic.FormatIE(message.RawBsic, formatData, context);
                formatData.EndIE();

                formatData.AddField("Channel type", string.Format(@"{0:d} ({1:G})", message.Channel_type, Channel_typeTable.Lookup(message.Channel_type)));

                formatData.BeginIE("Rx Tn bitmap", IeTnBitmap.GetValueText(message.RxTnBitmap));
                IeTnBitmap.FormatIE(message.RxTnBitmap, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("Tx Tn bitmap", IeTnBitmap.GetValueText(message.TxTnBitmap));
                IeTnBitmap.FormatIE(message.TxTnBitmap, formatData, context);
                formatData.EndIE();

            }
        }

        static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.Nokia.NokiaGsmChannelConfiguration typedMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmChannelConfiguration);

            if (null != typedMessage)
            {
                FormatMessage(typedMessage, formatData, context);
                retval = true;
            }

            return retval;
        }

        #endregion
    }
}
