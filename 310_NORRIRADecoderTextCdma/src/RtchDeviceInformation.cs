using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Formatting methods for RtchDeviceInformation
    /// </summary>
    [MessageAttribute(MessageIdentity.RtchDeviceInformation_2_7_1_2_88)]
    [DisplayName("Device Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchDeviceInformation
    {
        /// <summary>
        /// Formats the message into the formatData object.
        /// </summary>
        /// <param name="message">The RtchDeviceInformation to format</param>
        /// <param name="formatData">Data object that contains formatted log</param>
        /// <param name="context">Context associated with decoder.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchDeviceInformation message, FormatData formatData, TextDecoderContext context)
        {
            // Ensure message is decoded
            if (!message.TryDecodeMessage())
            {
                return;
            }
            //
            // Insert Message type. This is only called if the actual message is not a subtype of RtchDeviceInformation.
            // 
            System.Reflection.MethodInfo formatOverrideMethod = TextUtility.GetFormatMessageMethod("FormatMessageOverride", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatOverrideMethod != null)
            {
                formatOverrideMethod.Invoke(null, new Object[] { message, formatData, context });
            }
            IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
            // Beginning of message fields
            // DECODE WLL_DEVICE_TYPE
            formatData.AddField("WLLDeviceType",
                                String.Format("{0} ({1})", message.WLL_DEVICE_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.WLL_DEVICE_TYPETable.Lookup(message.WLL_DEVICE_TYPE)));
            formatData.AddField("NumInfoRecords", message.NUM_INFO_RECORDS);
            string NUM_INFO_RECORDS_ARRAYItemName = String.Empty;
            if (message.NUM_INFO_RECORDS_ARRAY != null)
            {
                formatData.BeginArray("NUM_INFO_RECORDS_ARRAYElements", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Cdma.RtchDeviceInformation.NUM_INFO_RECORDS_ARRAYElement NUM_INFO_RECORDS_ARRAY in message.NUM_INFO_RECORDS_ARRAY)
                {
                    formatData.BeginArrayItem(NUM_INFO_RECORDS_ARRAYItemName);
                    // RECORD_TYPE
                    formatData.AddField("RecordType",
                                        String.Format("{0} ({1})", NUM_INFO_RECORDS_ARRAY.RECORD_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.RECORD_TYPE_2_7_4Table.Lookup(NUM_INFO_RECORDS_ARRAY.RECORD_TYPE)));
                    // RECORD_LEN
                    formatData.AddField("RecordLen", NUM_INFO_RECORDS_ARRAY.RECORD_LEN);
                    // IE_TAG
                    formatData.BeginIE(IeInformationRecords.GetName(NUM_INFO_RECORDS_ARRAY.InformationRecords), IeInformationRecords.GetValueText(NUM_INFO_RECORDS_ARRAY.InformationRecords));
                    IeInformationRecords.FormatIE(NUM_INFO_RECORDS_ARRAY.InformationRecords, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        /// <summary>
        /// Uses the provided FormatData object to provide a rendering of the RtchDeviceInformation message in html.
        /// </summary>
        /// <param name="message">The RtchDeviceInformation message to format for display.</param>
        /// <param name="formatData">FormatData object that contains formatted log</param>
        /// <param name="context">The context associated with the log</param>
        /// <returns>True if the message type was handled, otherwise false.</returns>
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            NORRIRA.Decoder.Messages.Cdma.RtchDeviceInformation derived = message as NORRIRA.Decoder.Messages.Cdma.RtchDeviceInformation;
            if (derived != null)
            {
                FormatMessage(derived, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
