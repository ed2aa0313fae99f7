namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Nokia.Tables;
    using NORRIRA.Decoder.Messages.Nokia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.NOKIA_WCDMAL3_PccpchChannelStatus)]
    [DisplayName("WCDMA PCCPCH Channel Status")]
    public static class NokiaWcdmaPccpchChannelStatus
    {
        /// <summary>
        /// Formats the message data as text and adds the data to the format data object
        /// </summary>
        /// <param name="message">The message that should be formatted.</param>
        /// <param name="formatData">An object on which fields as added.</param>
        /// <param name="context">The context in which the message should be formatted.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaPccpchChannelStatus message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // RRC PCCPCH State
                formatData.AddField("RRC PCCPCH State", string.Format(Culture.GlobalCulture, "[{0}] {1} {2}", message.RRC_PCCPCH_State, RRC_PCCPCH_StateTable.Lookup(message.RRC_PCCPCH_State), ""));

                if (message.OptionalVersion32OrNewer != null)
                {
                    formatData.AddField("WCDMA DL UARFCN", message.OptionalVersion32OrNewer.WcdmaDlUarfcn);
                    formatData.AddField("Primary SC", message.OptionalVersion32OrNewer.PrimarySC);
                }
                
                SharedUtility.IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
            }

            return;
        }

        /// <summary>
        /// Formats the message data as text and adds the data to the format data object. Set to Nokia L3 textdecode command.
        /// </summary>        
        /// <param name="message">The message that should be formatted.</param>
        /// <param name="formatData">An object on which fields as added.</param>
        /// <param name="context">The context in which the message should be formatted.</param>
        /// <returns>true if the method handled the message, otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaPccpchChannelStatus m = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaPccpchChannelStatus;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
