using System.Linq;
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
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.PchStatusRequest)]
    [System.ComponentModel.DisplayNameAttribute("Status Request")]
    public static class PchStatusRequest
    {
        /// <summary>
        /// Static method which formats message of type PchStatusRequest for the document object model (DOM).
        /// </summary>
        /// <param name="formatData">Instance of the FormatData class that methods add fields and message elements 
        /// to for the document object model (DOM).</param>
        /// <param name="message">Instance of the PchStatusRequest class containing the message data to
        /// be formatted.</param>
        /// <param name="context">Instance of the TextDecoderContext class containing the packet and conversion 
        /// context data.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchStatusRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != formatMethod)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2PagingHeader.FormatIE(message.layer2Block, formatData, context);
                if (message.OptionalINCL_BAND_CLASS_DATA != null)
                {
                    formatData.AddField("BAND_CLASS", string.Format("{0:x2} ({1})", message.OptionalINCL_BAND_CLASS_DATA.BAND_CLASS, NORRIRA.Decoder.Text.Cdma.Tables.BAND_CLASSTable.Lookup(message.OptionalINCL_BAND_CLASS_DATA.BAND_CLASS)));
                    formatData.AddField("RESERVED", message.OptionalINCL_BAND_CLASS_DATA.RESERVED);
                }

                if (message.OptionalINCL_BAND_CLASS_DATA2 != null)
                {
                    formatData.AddField("BAND_CLASS", string.Format("{0:x2} ({1})", message.OptionalINCL_BAND_CLASS_DATA2.BAND_CLASS, NORRIRA.Decoder.Text.Cdma.Tables.BAND_CLASSTable.Lookup(message.OptionalINCL_BAND_CLASS_DATA2.BAND_CLASS)));
                    formatData.AddField("OP_MODE", string.Format("{0:x2} ({1})", message.OptionalINCL_BAND_CLASS_DATA2.OP_MODE, NORRIRA.Decoder.Text.Cdma.Tables.OP_MODETable.Lookup(message.OptionalINCL_BAND_CLASS_DATA2.OP_MODE)));
                    formatData.AddField("RESERVED", message.OptionalINCL_BAND_CLASS_DATA2.RESERVED);
                }

                formatData.AddField("NUM_FIELDS", message.NUM_FIELDS);
                if (message.RECORD_TYPE_ARRAY != null)
                {                 
                    formatData.BeginArray("RECORD_TYPE_ARRAY", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeRECORD_TYPE_3_7_2_3_2_15_2 RECORD_TYPE_ARRAY_element in message.RECORD_TYPE_ARRAY)
                    {
                        string RECORD_TYPE_ARRAY_musicalNote = string.Empty;
                        formatData.BeginArrayItem(RECORD_TYPE_ARRAY_musicalNote);
                        formatData.BeginIE(IeRECORD_TYPE_3_7_2_3_2_15_2.GetName(RECORD_TYPE_ARRAY_element), IeRECORD_TYPE_3_7_2_3_2_15_2.GetValueText(RECORD_TYPE_ARRAY_element));
                        IeRECORD_TYPE_3_7_2_3_2_15_2.FormatIE(RECORD_TYPE_ARRAY_element, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                formatData.AddField("QUAL_INFO_TYPE", string.Format("{0:x2} ({1})", message.QUAL_INFO_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.QUAL_INFO_TYPETable.Lookup(message.QUAL_INFO_TYPE)));
                formatData.AddField("QUAL_INFO_LEN", message.QUAL_INFO_LEN);
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.PchStatusRequest derivedMessage = message as NORRIRA.Decoder.Messages.Cdma.PchStatusRequest;
            if (null != derivedMessage)
            {
                FormatMessage(derivedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }    
    }

}
