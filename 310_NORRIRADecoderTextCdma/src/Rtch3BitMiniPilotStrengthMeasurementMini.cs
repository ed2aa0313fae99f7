using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Formatting methods for Rtch3BitMiniPilotStrengthMeasurementMini
    /// </summary>
    [MessageAttribute(MessageIdentity.Rtch3BitMiniPilotStrengthMeasurementMini_2_7_1_2_64)]
    [DisplayName("Pilot Strength Measurement Mini Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Rtch3BitMiniPilotStrengthMeasurementMini
    {
        /// <summary>
        /// Formats the message into the formatData object.
        /// </summary>
        /// <param name="message">The Rtch3BitMiniPilotStrengthMeasurementMini to format</param>
        /// <param name="formatData">Data object that contains formatted log</param>
        /// <param name="context">Context associated with decoder.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.Rtch3BitMiniPilotStrengthMeasurementMini message, FormatData formatData, TextDecoderContext context)
        {
            // Ensure message is decoded
            if (!message.TryDecodeMessage())
            {
                return;
            }
            //
            // Insert Message type. This is only called if the actual message is not a subtype of Rtch3BitMiniPilotStrengthMeasurementMini.
            // 
            System.Reflection.MethodInfo formatOverrideMethod = TextUtility.GetFormatMessageMethod("FormatMessageOverride", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatOverrideMethod != null)
            {
                formatOverrideMethod.Invoke(null, new Object[] { message, formatData, context });
            }
            formatData.AddField("3B_PSMM_POS", message.PSMM_POS);
            formatData.AddField("PilotStrength", message.PILOT_STRENGTH);
            formatData.AddField("Rank", message.RANK);
        }

        /// <summary>
        /// Uses the provided FormatData object to provide a rendering of the Rtch3BitMiniPilotStrengthMeasurementMini message in html.
        /// </summary>
        /// <param name="message">The Rtch3BitMiniPilotStrengthMeasurementMini message to format for display.</param>
        /// <param name="formatData">FormatData object that contains formatted log</param>
        /// <param name="context">The context associated with the log</param>
        /// <returns>True if the message type was handled, otherwise false.</returns>
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            NORRIRA.Decoder.Messages.Cdma.Rtch3BitMiniPilotStrengthMeasurementMini derived = message as NORRIRA.Decoder.Messages.Cdma.Rtch3BitMiniPilotStrengthMeasurementMini;
            if (derived != null)
            {
                FormatMessage(derived, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
