namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    
    
    [MessageAttribute(MessageIdentity.TupWcdmaMeasurementReportNoService)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Measurement Report - No Service")]
    public static class TupMeasurementReportNoService
    {
        #region Measurement Report - No Service for TUP_WCDMA
        /// <summary>
        /// This function formats a message of type Measurement Report - No Service.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Response format.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupMeasurementReportNoService message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatExternalMessageMethod = TextUtility.GetFormatMessageMethod("ExtendedFormatMessage", Assembly.GetExecutingAssembly());
                if (formatExternalMessageMethod != null)
                {
                    formatExternalMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string arrayName = string.Empty;
                if (message.RssiMeasurements != null)
                {
                    formatData.BeginArray("RSSI Measurement", string.Empty);
                    foreach(NORRIRA.Decoder.Messages.Tup.TupMeasurementReportNoService.RssiMeasurementsElement element in message.RssiMeasurements)
                    {
                        formatData.BeginArrayItem(arrayName);
                        formatData.AddField("UARFCN", element.UARFCN);
                        formatData.BeginIE(IeTupWcdmaSignalStrength.GetName(element.rssi), IeTupWcdmaSignalStrength.GetValueText(element.rssi));
                        IeTupWcdmaSignalStrength.FormatIE(element.rssi, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        #endregion
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.TupMeasurementReportNoService msg = message as NORRIRA.Decoder.Messages.Tup.TupMeasurementReportNoService;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
