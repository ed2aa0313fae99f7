using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Formatting methods for RtchExtendedFlashWithInformation
    /// </summary>
    [MessageAttribute(MessageIdentity.RtchExtendedFlashWithInformation_2_7_1_2_84)]
    [DisplayName("Extended Flash With Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchExtendedFlashWithInformation
    {
        /// <summary>
        /// Formats the message into the formatData object.
        /// </summary>
        /// <param name="message">The RtchExtendedFlashWithInformation to format</param>
        /// <param name="formatData">Data object that contains formatted log</param>
        /// <param name="context">Context associated with decoder.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchExtendedFlashWithInformation message, FormatData formatData, TextDecoderContext context)
        {
            // Ensure message is decoded
            if (!message.TryDecodeMessage())
            {
                return;
            }
            //
            // Insert Message type. This is only called if the actual message is not a subtype of RtchExtendedFlashWithInformation.
            // 
            System.Reflection.MethodInfo formatOverrideMethod = TextUtility.GetFormatMessageMethod("FormatMessageOverride", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatOverrideMethod != null)
            {
                formatOverrideMethod.Invoke(null, new Object[] { message, formatData, context });
            }
            IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
            // Beginning of message fields
            formatData.AddField("ConRefIncl", message.CON_REF_INCL);
            // OPTIONAL_INCL_CON_REF_INCL
            if (message.OptionalINCL_CON_REF_INCL != null)
            {
                formatData.AddField("ConRef", message.OptionalINCL_CON_REF_INCL.CON_REF);
            }
            formatData.AddField("NumRecords", message.NUM_REC);
            string NUM_REC_ARRAYItemName = String.Empty;
            if (message.NUM_REC_ARRAY != null)
            {
                formatData.BeginArray("NUM_REC_ARRAYElements", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Cdma.RtchExtendedFlashWithInformation.NUM_REC_ARRAYElement NUM_REC_ARRAY in message.NUM_REC_ARRAY)
                {
                    formatData.BeginArrayItem(NUM_REC_ARRAYItemName);
                    // RECORD_TYPE
                    formatData.AddField("RecordType",
                                        String.Format("{0} ({1})", NUM_REC_ARRAY.RECORD_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.RECORD_TYPE_2_7_4Table.Lookup(NUM_REC_ARRAY.RECORD_TYPE)));
                    // RECORD_LEN
                    formatData.AddField("RecordLen", NUM_REC_ARRAY.RECORD_LEN);
                    // IE_TAG
                    formatData.BeginIE(IeInformationRecords.GetName(NUM_REC_ARRAY.InformationRecords), IeInformationRecords.GetValueText(NUM_REC_ARRAY.InformationRecords));
                    IeInformationRecords.FormatIE(NUM_REC_ARRAY.InformationRecords, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        /// <summary>
        /// Uses the provided FormatData object to provide a rendering of the RtchExtendedFlashWithInformation message in html.
        /// </summary>
        /// <param name="message">The RtchExtendedFlashWithInformation message to format for display.</param>
        /// <param name="formatData">FormatData object that contains formatted log</param>
        /// <param name="context">The context associated with the log</param>
        /// <returns>True if the message type was handled, otherwise false.</returns>
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            NORRIRA.Decoder.Messages.Cdma.RtchExtendedFlashWithInformation derived = message as NORRIRA.Decoder.Messages.Cdma.RtchExtendedFlashWithInformation;
            if (derived != null)
            {
                FormatMessage(derived, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
