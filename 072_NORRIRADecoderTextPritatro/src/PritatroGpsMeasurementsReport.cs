using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Pritatro;
using NORRIRA.Decoder.Text.Pritatro.BitMaskTables;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.Decoder.Messages.Pritatro;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [MessageAttribute(MessageIdentity.PritatroGpsMeasurementsReport)]
    [DisplayName("GPS Measurements Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroGpsMeasurementsReport
    {
        #region format

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Pritatro.PritatroGpsMeasurementsReport message, FormatData formatData, TextDecoderContext context)
        {
            // Try decode the message
            if (message.TryDecodeMessage())
            {
                // Retrieve format method defiend in main assemby for integration purpose
                MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Mode", message.Mode);
                formatData.AddField("FixType", message.FixType);
                formatData.AddField("SatelliteNumber", message.SatelliteNumber);
                formatData.AddField("TOW", message.TOW);
                formatData.AddField("TTFF", message.TTFF);
                formatData.AddField("Heading", string.Format("{0}", message.Heading));
                formatData.AddField("Latitude", string.Format("{0}", message.Latitude));
                formatData.AddField("Longitude", string.Format("{0}", message.Longitude));
                formatData.AddField("Altitude", string.Format("{0}", message.Altitude));
                formatData.AddField("Speed", string.Format("{0}", message.Speed));
                formatData.AddField("PDOP", string.Format("{0}", message.PDOP));
                formatData.AddField("C/No_Average", string.Format("{0}", message.C_NoAverage));
                
                string valueText = string.Empty;
                if (null != message.SatData)
                {
                    formatData.BeginArray("SatData", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.Pritatro.PritatroGpsMeasurementsReport.SatDataElement element in message.SatData)
                    {
                        formatData.BeginArrayItem(valueText);
                        formatData.AddField("C/No", element.C_No);
                        formatData.AddField("PRN", element.PRN);
                        formatData.AddField("Elavation", string.Format("{0}", element.Elavation));
                        formatData.AddField("Azimuth", string.Format("{0}", element.Azimuth));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            
                formatData.BeginIE(IeStopSyncPattern.GetName(message.stopSyncPattern), IeStopSyncPattern.GetValueText(message.stopSyncPattern));
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            global::NORRIRA.Decoder.Messages.Pritatro.PritatroGpsMeasurementsReport aggregatedMessage = message as global::NORRIRA.Decoder.Messages.Pritatro.PritatroGpsMeasurementsReport;
            if (aggregatedMessage != null)
            {
                FormatMessage(aggregatedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }

        #endregion format
    }
}
