using System.Linq.Expressions;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Cdma
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.PchFeatureNotification)]
    [System.ComponentModel.DisplayNameAttribute("Feature Notification")]
    public static class PchFeatureNotification
    {
        /// <summary>
        /// Static method which formats message of type PchFeatureNotification for the document object model (DOM).
        /// </summary>
        /// <param name="formatData">Instance of the FormatData class that methods add fields and message elements 
        /// to for the document object model (DOM).</param>
        /// <param name="message">Instance of the PchFeatureNotification class containing the message data to
        /// be formatted.</param>
        /// <param name="context">Instance of the TextDecoderContext class containing the packet and conversion 
        /// context data.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchFeatureNotification message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != formatMethod)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2PagingHeader.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("RELEASE", message.RELEASE);
                if (message.Content != null)
                {
                    formatData.BeginArray("Content", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.PchFeatureNotification.ContentElement Content_element in message.Content)
                    {
                        string Content_musicalNote = string.Empty;
                        formatData.BeginArrayItem(Content_musicalNote);
                        formatData.BeginIE(IeRECORD_TYPE_3_7_5_1.GetName(Content_element.RECORD_TYPE), IeRECORD_TYPE_3_7_5_1.GetValueText(Content_element.RECORD_TYPE));
                        IeRECORD_TYPE_3_7_5_1.FormatIE(Content_element.RECORD_TYPE, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("RECORD_LEN", Content_element.RECORD_LEN);
                        formatData.BeginIE(IeInformationRecords_3_7_5.GetName(Content_element.InformationRecord), IeInformationRecords_3_7_5.GetValueText(Content_element.InformationRecord));
                        IeInformationRecords_3_7_5.FormatIE(Content_element.InformationRecord, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.PchFeatureNotification derivedMessage = message as NORRIRA.Decoder.Messages.Cdma.PchFeatureNotification;
            if (null != derivedMessage)
            {
                FormatMessage(derivedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }    
    }

}
