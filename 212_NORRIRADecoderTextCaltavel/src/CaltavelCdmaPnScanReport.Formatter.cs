#pragma warning disable 0108

using System;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Text.Caltavel.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// This is an auto-generated class that contains the formatting methods for the CaltavelCdmaPnScanReport class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.CdmaPnScanReport)]
    [DisplayName("CDMA PN Scan Report")]
    public static class CaltavelCdmaPnScanReport
    {
        #region private methods
        /// <summary>
        /// This is the custom format method to add fields to the output table.
        /// </summary>
        /// <param name="message">The message being formatted</param>
        /// <param name="formatData">The FormatData to add our fields to</param>
        /// <param name="context">The decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Caltavel.CaltavelCdmaPnScanReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ((message as NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage).TryDecodeMessage())
            {
                MethodInfo formatInfo = TextUtility.GetFormatMessageMethod("Decoder", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatInfo != null)
                {
                    formatInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Schema", message.Schema);
                formatData.AddField("Task Number", message.TaskNumber);
                formatData.AddField("Rx Number", message.RxNumber);
                formatData.AddField("DSP Number", message.DspNumber);
                string bandValue = string.Empty;
                bandValue = string.Format("{0}", CaltavelBandIdTable.Lookup(message.Band));
                formatData.AddField("Band", bandValue);
                string technologyValue = string.Empty;
                technologyValue = string.Format("{0}", CaltavelTechnologyCodesTable.Lookup(message.Technology));
                formatData.AddField("Technology", technologyValue);
                formatData.AddField("Scan Flags", message.ScanFlags);
                formatData.AddField("RSSI", String.Format("{0}", message.Rssi));
                formatData.AddField("Msg Flag", message.MsgFlag);
                formatData.AddField("Channel", message.Channel);
                formatData.AddField("Total PN", message.TotalPN);
                formatData.AddField("Num PN Reported", message.NumPNReported);
                string cdmaPnDataStructName = string.Empty;
                if (message.CdmaPnDataStruct != null)
                {
                    formatData.BeginArray("CDMA PN Data", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Caltavel.CaltavelCdmaPnScanReport.CdmaPnDataStructElement cdmaPnDataStructElement in message.CdmaPnDataStruct)
                    {
                        formatData.BeginArrayItem(cdmaPnDataStructName);
                        formatData.AddField("RSSI", String.Format("{0}", cdmaPnDataStructElement.Rssi));
                        formatData.AddField("Time Delay", cdmaPnDataStructElement.TimeDelay);
                        formatData.AddField("PN", cdmaPnDataStructElement.PN);
                        formatData.AddField("Pilot Ec/Io", String.Format("{0}", cdmaPnDataStructElement.PilotEcIo));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        #endregion
        /// <summary>
        /// This method is called when a message that is not decoded by our normal decode logic is formatted.
        /// 
        /// We will return true to indicate that the format has succeeded, false otherwise.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The FormatData to which to add fields and IEs.</param>
        /// <param name="context">The current decode context.</param>
        /// <returns>True if it was formatted by custom code, false otherwise.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isFormatted = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelCdmaPnScanReport;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
