namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    
    
    [MessageAttribute(MessageIdentity.TupWcdmaTfciReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TFCI Report")]
    public static class TfciReport
    {
        #region TFCI Report for TUP_WCDMA
        /// <summary>
        /// This function formats a message of type TFCI Report.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Response format.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TfciReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatExternalMessageMethod = TextUtility.GetFormatMessageMethod("ExtendedFormatMessage", Assembly.GetExecutingAssembly());
                if (formatExternalMessageMethod != null)
                {
                    formatExternalMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string arrayName = string.Empty;
                if (message.TfciArray != null)
                {
                    formatData.BeginArray("TFCI List", string.Empty);
                    foreach(NORRIRA.Decoder.Messages.Tup.TfciReport.TfciArrayElement element in message.TfciArray)
                    {
                        formatData.BeginArrayItem(arrayName);
                        formatData.AddField("CFN", element.CFN);
                        formatData.AddField("TFCI", element.TFCI);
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
            NORRIRA.Decoder.Messages.Tup.TfciReport msg = message as NORRIRA.Decoder.Messages.Tup.TfciReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
