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
    using NORRIRA.Decoder.Messages.Nokia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.NOKIA_GPRSAndEGPRSDataCounters)]
    [DisplayName("GPRS & EGPRS Data Counters")]
    public static class NokiaGprsAndEgprsDataCounters
    {
        /// <summary>
        /// Formats the message data as text and adds the data to the format data object
        /// </summary>
        /// <param name="message">The message that should be formatted.</param>
        /// <param name="formatData">An object on which fields as added.</param>
        /// <param name="context">The context in which the message should be formatted.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGprsAndEgprsDataCounters message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField("SNDC Received",message.sndcReceived);
                formatData.AddField("SNDC Sent",message.sndcSent);
                formatData.AddField("LLC3 Received",message.llc3Received);
                formatData.AddField("LLC3 Sent",message.llc3Sent);
                formatData.AddField("LLC3 Resent",message.llc3Resent); 
                formatData.AddField("LLC13 Received",message.llc5Received); // Note name change in heading
                formatData.AddField("LLC13 Sent",message.llc5Sent);
                formatData.AddField("LLC13 Resent",message.llc5Resent); // Note heading LLC13 resent, IE llc5Resent
                formatData.AddField("LLC9 Received",message.llc9Received);
                formatData.AddField("LLC9 Sent",message.llc9Sent);
                formatData.AddField("LLC9 Resent",message.llc9Resent);
                formatData.AddField("LLC11 Received",message.llc11Received);
                formatData.AddField("LLC11 Sent",message.llc11Sent);
                formatData.AddField("LLC11 Resent",message.llc11Resent);
                formatData.AddField("RLC Received",message.rlcReceived);
                formatData.AddField("RLC DL Acknowledged",message.rlcDlAcknowledged);
                formatData.AddField("RLC Sent",message.rlcSent);
                formatData.AddField("RLC Resent",message.rlcResent);
                formatData.AddField("RLC UL Acknowledged",message.rlcUlAcknowledged);
                formatData.AddField("RLC DL CS",message.rlcDlCs);
                formatData.AddField("RLC DL TS",message.rlcDlTs);
                formatData.AddField("RLC UL CS",message.rlcUlCs);
                formatData.AddField("RLC UL TS",message.rlcUlTs);
            }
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
            NORRIRA.Decoder.Messages.Nokia.NokiaGprsAndEgprsDataCounters m = message as NORRIRA.Decoder.Messages.Nokia.NokiaGprsAndEgprsDataCounters;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }       
    }
}
