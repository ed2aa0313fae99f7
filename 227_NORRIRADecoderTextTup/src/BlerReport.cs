namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    
    
    [MessageAttribute(MessageIdentity.TupWcdmaBlerReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("BLER Report")]
    public static class BlerReport
    {
        #region BLER Report for TUP_WCDMA
        /// <summary>
        /// This function formats a message of type BLER Report.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Response format.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.BlerReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatExternalMessageMethod = TextUtility.GetFormatMessageMethod("ExtendedFormatMessage", Assembly.GetExecutingAssembly());
                if (formatExternalMessageMethod != null)
                {
                    formatExternalMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string arrayName = string.Empty;
                if (message.TransportChannels != null)
                {
                    formatData.BeginArray("Transport Channels", string.Empty);
                    foreach(NORRIRA.Decoder.Messages.Tup.BlerReport.TransportChannelsElement element in message.TransportChannels)
                    {
                        formatData.BeginArrayItem(arrayName);
                        formatData.AddField("Transport Channel ID", element.TransportChannelId);
                        formatData.AddField("Number of CRC Errors", element.NrOfCrcErrors);
                        formatData.AddField("Number of Recieved Blocks", element.NrOfRecievedBlocks);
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
            NORRIRA.Decoder.Messages.Tup.BlerReport msg = message as NORRIRA.Decoder.Messages.Tup.BlerReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
