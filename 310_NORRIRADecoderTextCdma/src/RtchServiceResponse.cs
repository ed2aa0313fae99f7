using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Formatting methods for RtchServiceResponse
    /// </summary>
    [MessageAttribute(MessageIdentity.RtchServiceResponse_2_7_1_2_78)]
    [DisplayName("Service Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchServiceResponse
    {
        /// <summary>
        /// Formats the message into the formatData object.
        /// </summary>
        /// <param name="message">The RtchServiceResponse to format</param>
        /// <param name="formatData">Data object that contains formatted log</param>
        /// <param name="context">Context associated with decoder.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchServiceResponse message, FormatData formatData, TextDecoderContext context)
        {
            // Ensure message is decoded
            if (!message.TryDecodeMessage())
            {
                return;
            }
            //
            // Insert Message type. This is only called if the actual message is not a subtype of RtchServiceResponse.
            // 
            System.Reflection.MethodInfo formatOverrideMethod = TextUtility.GetFormatMessageMethod("FormatMessageOverride", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatOverrideMethod != null)
            {
                formatOverrideMethod.Invoke(null, new Object[] { message, formatData, context });
            }
            IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
            // Beginning of message fields
            formatData.AddField("ServiceReqSeqNum", message.SERV_REQ_SEQ);
            // DECODE RESP_PURPOSE
            formatData.AddField("ResponsePurpose",
                                String.Format("{0} ({1})", message.RESP_PURPOSE, NORRIRA.Decoder.Text.Cdma.Tables.RESP_PURPOSE_2_7_2_3_2_13_1Table.Lookup(message.RESP_PURPOSE)));
            // TAG RECORDS
            if (message.OptionalRECORDS != null)
            {
                string recordsItemName = String.Empty;
                if (message.OptionalRECORDS.Records != null)
                {
                    formatData.BeginArray("RecordsElements", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.RtchServiceResponse.TagRECORDS.RecordsElement Records in message.OptionalRECORDS.Records)
                    {
                        formatData.BeginArrayItem(recordsItemName);
                        // RECORD_TYPE
                        formatData.AddField("RecordType",
                                            String.Format("{0} ({1})", Records.RECORD_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.RECORD_TYPE_2_7_4Table.Lookup(Records.RECORD_TYPE)));
                        // RECORD_LEN
                        formatData.AddField("RecordLen", Records.RECORD_LEN);
                        // IE_TAG
                        formatData.BeginIE(IeServiceConfiguration.GetName(Records.ServiceConfiguration), IeServiceConfiguration.GetValueText(Records.ServiceConfiguration));
                        IeServiceConfiguration.FormatIE(Records.ServiceConfiguration, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        /// <summary>
        /// Uses the provided FormatData object to provide a rendering of the RtchServiceResponse message in html.
        /// </summary>
        /// <param name="message">The RtchServiceResponse message to format for display.</param>
        /// <param name="formatData">FormatData object that contains formatted log</param>
        /// <param name="context">The context associated with the log</param>
        /// <returns>True if the message type was handled, otherwise false.</returns>
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            NORRIRA.Decoder.Messages.Cdma.RtchServiceResponse derived = message as NORRIRA.Decoder.Messages.Cdma.RtchServiceResponse;
            if (derived != null)
            {
                FormatMessage(derived, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
