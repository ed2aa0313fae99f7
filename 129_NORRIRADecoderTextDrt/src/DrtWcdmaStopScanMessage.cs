namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.Drt.Tables;

    [MessageAttribute(MessageIdentity.Drt_WcdmaLogging_StopScanMeasurementv3)]
    [DisplayName("DRT WCDMA Stop Scan Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DrtWcdmaStopScanMessage
    {
        #region For ClassicTextLogFormatter formatter

        /// <summary>
        /// Format message in ClassicTextLogFormatter
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatted data is stored in formatData.</param>
        /// <param name="context">The message decode context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtWcdmaStopScanMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo configFormatMether = TextUtility.GetFormatMessageMethod(ConfigText.RawConfigIdClassName, Assembly.GetExecutingAssembly());
                if (null != configFormatMether)
                {
                    configFormatMether.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(StringResource.GetTextResourceString("drt", "DRTWCDMASTOPSCANCONFIG"),
                    message.ConfigurationId);
            }
        }

        #endregion

        /// <summary>
        /// Formats current message.
        /// </summary>
        /// <param name="message">The message that is being formatted.</param>
        /// <param name="formatData">The output format data.</param>
        /// <param name="context">The context of decode.</param>
        /// <returns>True if format successfully, otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            NORRIRA.Decoder.Messages.Drt.DrtWcdmaStopScanMessage wcdmaSSMessage = message as NORRIRA.Decoder.Messages.Drt.DrtWcdmaStopScanMessage;
            if (wcdmaSSMessage != null)
            {
                // Format the data.
                FormatMessage(wcdmaSSMessage, formatData, context);
                ret = true;
            }
            return ret;
        }

    }

}
