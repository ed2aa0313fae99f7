namespace NORRIRA.Decoder.Text.Caltavel
{
    using System.Text;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    // NORRIRA.Decoder.Framework holds a MessageAttribute too; a formatter's [Message] is Text's.
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Caltavel;
    using NORRIRA.Decoder.Text.Caltavel.Tables;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Static class for formatting the message.
    /// </summary>
    [System.ComponentModel.DisplayName("Spectrum Scan Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.OttawaOutputScanReportSpectrum)]
    public static class CaltavelSpectrumScanReport
    {
        /// <summary>
        /// Wrapper to provide custom formatting for the CaltavelSpectrumScanReport message.
        /// </summary>
        /// <param name="message">Message for formatting.</param>
        /// <param name="formatData">FormatData object to use for formatting.</param>
        /// <param name="context">Holds additional information that may be used by the plugin during decoding.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Caltavel.CaltavelSpectrumScanReport message, FormatData formatData, TextDecoderContext context)
        {
            // Verify we have the correct message
            if (message.TryDecodeMessage())
            {
                string strBand = string.Empty;
                string strTechnology = string.Empty;
                string strResBandwidth = string.Empty;
                double double_value = 0;

                // Check to see if there is any user specific message formatting
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (null != methodInfo)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                // Format the members of the message
                formatData.AddField("Schema", message.Schema);
                formatData.AddField("Task Number", message.TaskNumber);
                formatData.AddField("Rx Number", message.RxNumber);
                formatData.AddField("DSP Number", message.DspNumber);

                strBand = string.Format("{0}", CaltavelBandIdTable.Lookup(message.Band));
                formatData.AddField("Band", strBand);

                if (message.ResBandwidth == 0)
                {
                    strResBandwidth = "200 kHz";
                }
                else if (message.ResBandwidth == 1)
                {
                    strResBandwidth = "125 kHz";
                }
                else if (message.ResBandwidth == 2)
                {
                    strResBandwidth = "50 kHz";
                }
                else
                {
                    strResBandwidth = string.Format("0x{0:X2}", message.ResBandwidth);
                }

                formatData.AddField("Res Bandwidth", strResBandwidth);

                strTechnology = string.Empty;
                strTechnology = string.Format("{0}", CaltavelTechnologyCodesTable.Lookup(message.Technology));

                formatData.AddField("Technology", strTechnology);
                formatData.AddField("Options", string.Format("0x{0:X2}", message.Options));
                formatData.AddField("Start Frequency", message.StartFrequency);
                formatData.AddField("Stop Frequency", message.StopFrequency);
                formatData.AddField("MsgFlag", message.MsgFlag);
                formatData.AddField("Total Points", message.TotalPoints);
                formatData.AddField("Num Points Reported", message.NumPointsReported);
                string strDatapoints = string.Empty;
                if (message.Datapoints != null)
                {
                    formatData.BeginArray("Datapoints", string.Empty);
                    foreach (double Datapoints in message.Datapoints)
                    {
                        double_value = (double) Datapoints;
                        strDatapoints = string.Format("{0:0.###}", double_value);
                        formatData.BeginArrayItem(strDatapoints);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// This is the entry point called by the ICD loader to decode the Data Model messages.
        /// Checks if the input message object to this method is an instance of CaltavelSpectrumScanReport
        /// class and if yes, formats the message. 
        /// </summary>
        /// <param name="message">Message for formatting.</param>
        /// <param name="formatData">FormatData object to use for formatting.</param>
        /// <param name="context">Holds additional information that may be used by the plugin during decoding.</param>
        /// <returns>Returns a value indicating whether the message was formatted.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Caltavel.CaltavelSpectrumScanReport messageObject = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelSpectrumScanReport;
            if (null != messageObject)
            {
                FormatMessage(messageObject, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
