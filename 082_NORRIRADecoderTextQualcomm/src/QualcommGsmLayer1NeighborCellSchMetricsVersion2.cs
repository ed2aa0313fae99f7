using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Reflection;
using NORRIRA.Decoder.Text.SharedUtility.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// This class defines the formatting methods for the <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellSchMetricsVersion2"/>.
    /// </summary>
    public static class QualcommGsmLayer1NeighborCellSchMetricsVersion2
    {
        /// <summary>
        /// This method formats the Qualcomm Gsm Layer1 Neighbor Cell SchMetrics Version 2.
        /// </summary>
        /// <param name="message">The Qualcomm Gsm Layer1 Neighbor Cell SchMetrics Version 2.</param>
        /// <param name="formatter">The Format Data.</param>
        /// <param name="context">The Text Decoder Context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellSchMetricsVersion2 message, FormatData formatter, TextDecoderContext context)
        {
            // Decode header
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });
                }

                formatter.BeginIE("ARFCN", IeQualcommArfcn.GetValueText(message.Arfcn));
                IeQualcommArfcn.FormatIE(
                   message.Arfcn,
                   formatter,
                   context
                   );
                formatter.EndIE();

                formatter.AddField("Frame number", message.FrameNumber);
            }
        }

        /// <summary>
        /// Qualcomm Gsm Layer1 Neighbor Cell Sch Metrics Version 2
        /// </summary>
        /// <param name="message">Qualcomm Gsm Layer1 Neighbor Cell Sch Metrics Version 2</param>
        /// <param name="formatter">Format Data.</param>
        /// <param name="context">Text Decoder Context.</param>
        /// <returns>succeeded</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool succeeded = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellSchMetricsVersion2 specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellSchMetricsVersion2;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatter, context);
                succeeded = true;
            }
            return succeeded;
        }

        /// <summary>
        /// Method which Creates and assings delegate <see cref="FormatMessageHandler"/>to FormatMessage method. 
        /// </summary>
        /// <returns>Format message handler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
