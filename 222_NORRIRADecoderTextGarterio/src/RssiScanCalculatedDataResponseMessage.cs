/*
 * Formats a decoded RSSI scan calculated-data response as text. The public FormatMessage checks
 * the runtime type, casts, and returns true only for that type. The private overload decodes first
 * and writes nothing when decoding fails. On success it may run a format method found by
 * reflection, then adds sample mode, sample precision, latitude and longitude. Finally it passes
 * the calculated data blocks to RssiCalculatedResponseDataList.FormatIE, which writes into the
 * same formatData.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Garterio
{
    /// <summary>
    /// This mesasge is defien as per 4.26.9.
    /// </summary>
    [Message(MessageIdentity.GarterioRssiScanCalculatedDataResponse)]
    [DisplayName("Rssi Scan Calculated Data Response")]
    public static class RssiScanCalculatedDataResponseMessage
    {
        /// <summary>
        /// Format Message
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">Format Data reference.</param>
        /// <param name="context">Context reference.</param>
        /// <returns><c>true</c> if the message was formatted; <c>false</c> otherwise.</returns>
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean result = false;

            // `is` is false for a null message, so null returns false without a cast.
            if (message is NORRIRA.Decoder.Messages.Garterio.RssiScanCalculatedDataResponseMessage)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Garterio.RssiScanCalculatedDataResponseMessage)message, formatData, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Format Message
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">Format Data reference.</param>
        /// <param name="context">Context reference.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Garterio.RssiScanCalculatedDataResponseMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Decoding must succeed before SampleMode, the coordinates or the data blocks are
            // read.
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(message, Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    // Passing a null target requires the found method to be static; its output
                    // comes before the fields added below.
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // The sample mode is written as the text returned by
                // ExtendsSampleMode.StringValue, not as its raw value.
                formatData.AddField("Sample mode", ExtendsSampleMode.StringValue(message.SampleMode));
                formatData.AddField("Sample precision", message.SamplePrecision);
                formatData.AddField("Latitude", message.Latitude);
                formatData.AddField("Longitude", message.Longitude);
                // The block list is formatted last, after the scalar fields.
                RssiCalculatedResponseDataList.FormatIE(message.CwScanCalculatedDataBlocks, formatData);
            }
        }
    }
}
