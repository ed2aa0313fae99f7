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
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.PchUserZoneIdentification)]
    [System.ComponentModel.DisplayNameAttribute("User Zone Identification")]
    public static class PchUserZoneIdentification
    {
        /// <summary>
        /// Static method which formats message of type PchUserZoneIdentification for the document object model (DOM).
        /// </summary>
        /// <param name="formatData">Instance of the FormatData class that methods add fields and message elements 
        /// to for the document object model (DOM).</param>
        /// <param name="message">Instance of the PchUserZoneIdentification class containing the message data to
        /// be formatted.</param>
        /// <param name="context">Instance of the TextDecoderContext class containing the packet and conversion 
        /// context data.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchUserZoneIdentification message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != formatMethod)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2PagingHeader.FormatIE(message.layer2Block, formatData, context);

                formatData.AddField("PILOT_PN", message.PILOT_PN);
                formatData.AddField("CONFIG_MSG_SEQ", message.CONFIG_MSG_SEQ);
                formatData.AddField("UZ_EXIT", string.Format("{0:x2} ({0})", message.UZ_EXIT, message.UZ_EXIT));
                formatData.AddField("NUM_UZID", message.NUM_UZID);
                if (message.UZID_ARRAY != null)
                {                 
                    formatData.BeginArray("UZID_ARRAY", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.PchUserZoneIdentification.UZID_ARRAYElement UZID_ARRAY_element in message.UZID_ARRAY)
                    {
                        string UZID_ARRAY_musicalNote = string.Empty;
                        formatData.BeginArrayItem(UZID_ARRAY_musicalNote);
                        formatData.AddField("UZID", UZID_ARRAY_element.UZID);
                        formatData.AddField("UZ_REV", UZID_ARRAY_element.UZ_REV);
                        formatData.AddField("TEMP_SUB", UZID_ARRAY_element.TEMP_SUB);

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
            NORRIRA.Decoder.Messages.Cdma.PchUserZoneIdentification derivedMessage = message as NORRIRA.Decoder.Messages.Cdma.PchUserZoneIdentification;
            if (null != derivedMessage)
            {
                FormatMessage(derivedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }    
    }

}
