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
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.PchMcmapSystemInformation)]
    [System.ComponentModel.DisplayNameAttribute("MC MAP SystemInformation")]
    public static class PchMcmapSystemInformation
    {
        /// <summary>
        /// Static method which formats message of type PchMcmapSystemInformation for the document object model (DOM).
        /// </summary>
        /// <param name="formatData">Instance of the FormatData class that methods add fields and message elements 
        /// to for the document object model (DOM).</param>
        /// <param name="message">Instance of the PchMcmapSystemInformation class containing the message data to
        /// be formatted.</param>
        /// <param name="context">Instance of the TextDecoderContext class containing the packet and conversion 
        /// context data.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField("NUM_INFO_RECORDS", message.NUM_INFO_RECORDS);
                if (message.INFO_RECORDS_ARRAY != null)
                {                 
                    formatData.BeginArray("INFO_RECORDS_ARRAY", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation.INFO_RECORDS_ARRAYElement INFO_RECORDS_ARRAY_element in message.INFO_RECORDS_ARRAY)
                    {
                        string INFO_RECORDS_ARRAY_musicalNote = string.Empty;
                        formatData.BeginArrayItem(INFO_RECORDS_ARRAY_musicalNote);
                        formatData.AddField("CN_INFO_TYPE", INFO_RECORDS_ARRAY_element.CN_INFO_TYPE);
                        formatData.AddField("CN_INFO_LEN", INFO_RECORDS_ARRAY_element.CN_INFO_LEN);
                        if (INFO_RECORDS_ARRAY_element.CN_INFO_FIELDS_ARRAY != null)
                        {                        
                            formatData.BeginArray("CN_INFO_FIELDS_ARRAY", string.Empty);
                            foreach (byte CN_INFO_FIELDS_ARRAY_element in INFO_RECORDS_ARRAY_element.CN_INFO_FIELDS_ARRAY)
                            {
                                string CN_INFO_FIELDS_ARRAY_musicalNote = string.Format("{0:x2} ({0})", CN_INFO_FIELDS_ARRAY_element);
                                formatData.BeginArrayItem(CN_INFO_FIELDS_ARRAY_musicalNote);
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                formatData.AddField("MC_PARAMS", message.MC_PARAMS);
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation derivedMessage = message as NORRIRA.Decoder.Messages.Cdma.PchMcmapSystemInformation;
            if (null != derivedMessage)
            {
                FormatMessage(derivedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }    
    }

}
