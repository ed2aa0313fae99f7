using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Formatting methods for RtchStatus
    /// </summary>
    [MessageAttribute(MessageIdentity.RtchStatus_2_7_1_2_72)]
    [DisplayName("Status")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchStatus
    {
        /// <summary>
        /// Formats the message into the formatData object.
        /// </summary>
        /// <param name="message">The RtchStatus to format</param>
        /// <param name="formatData">Data object that contains formatted log</param>
        /// <param name="context">Context associated with decoder.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchStatus message, FormatData formatData, TextDecoderContext context)
        {
            // Ensure message is decoded
            if (!message.TryDecodeMessage())
            {
                return;
            }
            //
            // Insert Message type. This is only called if the actual message is not a subtype of RtchStatus.
            // 
            System.Reflection.MethodInfo formatOverrideMethod = TextUtility.GetFormatMessageMethod("FormatMessageOverride", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatOverrideMethod != null)
            {
                formatOverrideMethod.Invoke(null, new Object[] { message, formatData, context });
            }
            IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
            // Beginning of message fields
            // RECORD_TYPE
            formatData.AddField("RecordType",
                                String.Format("{0} ({1})", message.RECORD_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.RECORD_TYPE_2_7_4Table.Lookup(message.RECORD_TYPE)));
            // RECORD_LEN
            formatData.AddField("RecordLen", message.RECORD_LEN);

            formatData.BeginIE(IeInformationRecords.GetName(message.InformationRecords), IeInformationRecords.GetValueText(message.InformationRecords));
            IeInformationRecords.FormatIE(message.InformationRecords, formatData, context);
            formatData.EndIE();
            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        /// <summary>
        /// Uses the provided FormatData object to provide a rendering of the RtchStatus message in html.
        /// </summary>
        /// <param name="message">The RtchStatus message to format for display.</param>
        /// <param name="formatData">FormatData object that contains formatted log</param>
        /// <param name="context">The context associated with the log</param>
        /// <returns>True if the message type was handled, otherwise false.</returns>
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            NORRIRA.Decoder.Messages.Cdma.RtchStatus derived = message as NORRIRA.Decoder.Messages.Cdma.RtchStatus;
            if (derived != null)
            {
                FormatMessage(derived, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
