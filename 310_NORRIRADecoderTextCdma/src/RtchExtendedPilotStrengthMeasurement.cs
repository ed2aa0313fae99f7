using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Formatting methods for RtchExtendedPilotStrengthMeasurement
    /// </summary>
    [MessageAttribute(MessageIdentity.RtchExtendedPilotStrengthMeasurement_2_7_1_2_85)]
    [DisplayName("Extended Pilot Strength Measurement")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchExtendedPilotStrengthMeasurement
    {
        /// <summary>
        /// Formats the message into the formatData object.
        /// </summary>
        /// <param name="message">The RtchExtendedPilotStrengthMeasurement to format</param>
        /// <param name="formatData">Data object that contains formatted log</param>
        /// <param name="context">Context associated with decoder.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchExtendedPilotStrengthMeasurement message, FormatData formatData, TextDecoderContext context)
        {
            // Ensure message is decoded
            if (!message.TryDecodeMessage())
            {
                return;
            }
            //
            // Insert Message type. This is only called if the actual message is not a subtype of RtchExtendedPilotStrengthMeasurement.
            // 
            System.Reflection.MethodInfo formatOverrideMethod = TextUtility.GetFormatMessageMethod("FormatMessageOverride", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatOverrideMethod != null)
            {
                formatOverrideMethod.Invoke(null, new Object[] { message, formatData, context });
            }
            IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
            // Beginning of message fields
            formatData.AddField("RefPN", message.REF_PN);
            formatData.AddField("PilotStrength", message.PILOT_STRENGTH);
            formatData.AddField("Keep", message.KEEP);
            formatData.AddField("RefPILOT_REC_INCL", message.REF_PILOT_REC_INCL);
            // OPTIONAL_INCL_REF_PILOT_REC_INCL
            if (message.OptionalINCL_REF_PILOT_REC_INCL != null)
            {
                // REF_PILOT_REC_TYPE
                formatData.AddField("RefPilotRecType",
                                    String.Format("{0} ({1})", message.OptionalINCL_REF_PILOT_REC_INCL.REF_PILOT_REC_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.PILOT_REC_TYPE_2_7_2_3_2_34_1Table.Lookup(message.OptionalINCL_REF_PILOT_REC_INCL.REF_PILOT_REC_TYPE)));
                // REF_RECORD_LEN
                formatData.AddField("RefRecordLen", message.OptionalINCL_REF_PILOT_REC_INCL.REF_RECORD_LEN);
                // IE_TAG
                formatData.BeginIE(IePILOT_REC_2_7_2_3_2_34.GetName(message.OptionalINCL_REF_PILOT_REC_INCL.REF_PILOT_REC), IePILOT_REC_2_7_2_3_2_34.GetValueText(message.OptionalINCL_REF_PILOT_REC_INCL.REF_PILOT_REC));
                IePILOT_REC_2_7_2_3_2_34.FormatIE(message.OptionalINCL_REF_PILOT_REC_INCL.REF_PILOT_REC, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("SFRXPWR", message.SF_RX_PWR);
            formatData.AddField("NUM_PILOTS", message.NUM_PILOTS);
            string NUM_PILOTS_ARRAYItemName = String.Empty;
            if (message.NUM_PILOTS_ARRAY != null)
            {
                formatData.BeginArray("NUM_PILOTS_ARRAYElements", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Cdma.RtchExtendedPilotStrengthMeasurement.NUM_PILOTS_ARRAYElement NUM_PILOTS_ARRAY in message.NUM_PILOTS_ARRAY)
                {
                    formatData.BeginArrayItem(NUM_PILOTS_ARRAYItemName);
                    formatData.AddField("PilotPNPhase", NUM_PILOTS_ARRAY.PILOT_PN_PHASE);
                    formatData.AddField("PilotStrength", NUM_PILOTS_ARRAY.PILOT_STRENGTH);
                    formatData.AddField("Keep", NUM_PILOTS_ARRAY.KEEP);
                    formatData.AddField("PilotRecIncl", NUM_PILOTS_ARRAY.PILOT_REC_INCL);
                    if (NUM_PILOTS_ARRAY.OptionalINCL_PILOT_REC_INCL != null)
                    {
                        // PILOT_REC_TYPE
                        formatData.AddField("PilotRecType",
                                            String.Format("{0} ({1})", NUM_PILOTS_ARRAY.OptionalINCL_PILOT_REC_INCL.PILOT_REC_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.PILOT_REC_TYPE_2_7_2_3_2_34_1Table.Lookup(NUM_PILOTS_ARRAY.OptionalINCL_PILOT_REC_INCL.PILOT_REC_TYPE)));
                        // RECORD_LEN
                        formatData.AddField("RecordLen", NUM_PILOTS_ARRAY.OptionalINCL_PILOT_REC_INCL.RECORD_LEN);
                        // IE_TAG
                        formatData.BeginIE(IeNGHBR_TypeSpecificFields.GetName(NUM_PILOTS_ARRAY.OptionalINCL_PILOT_REC_INCL.TypeSpecificFields), IeNGHBR_TypeSpecificFields.GetValueText(NUM_PILOTS_ARRAY.OptionalINCL_PILOT_REC_INCL.TypeSpecificFields));
                        IeNGHBR_TypeSpecificFields.FormatIE(NUM_PILOTS_ARRAY.OptionalINCL_PILOT_REC_INCL.TypeSpecificFields, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        /// <summary>
        /// Uses the provided FormatData object to provide a rendering of the RtchExtendedPilotStrengthMeasurement message in html.
        /// </summary>
        /// <param name="message">The RtchExtendedPilotStrengthMeasurement message to format for display.</param>
        /// <param name="formatData">FormatData object that contains formatted log</param>
        /// <param name="context">The context associated with the log</param>
        /// <returns>True if the message type was handled, otherwise false.</returns>
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            NORRIRA.Decoder.Messages.Cdma.RtchExtendedPilotStrengthMeasurement derived = message as NORRIRA.Decoder.Messages.Cdma.RtchExtendedPilotStrengthMeasurement;
            if (derived != null)
            {
                FormatMessage(derived, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
