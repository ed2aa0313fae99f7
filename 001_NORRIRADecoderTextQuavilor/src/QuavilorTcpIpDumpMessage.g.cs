namespace NORRIRA.Decoder.Text.Quavilor {
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Internal;
    
    
    /// <summary>
    /// Text Decoder for "TCP IP Dump Message" (NORRIRA.Decoder.Messages.Quavilor
    /// .QuavilorTcpIpDumpMessage)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TCP IP Dump Message")]
    [MessageAttribute(MessageIdentity.QuavilorTcpIpDumpMessage)]
    public static class QuavilorTcpIpDumpMessage {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorTcpIpDumpMessage message, FormatData formatData, TextDecoderContext context) {
            
            // Check the message has been decoded before attempting to format it
            if(message.TryDecodeMessage()) {
                
                // Check whether there is a custom method to format the message
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Custom.Quavilor.QuavilorTcpIpDumpMessageUtility", Assembly.GetExecutingAssembly());
                if((formatMethod != null)) {
                    object[] arguments = new object[3];
                    arguments[0] = message;
                    arguments[1] = formatData;
                    arguments[2] = context;
                    formatMethod.Invoke(null, arguments);
                }
                
                // Timestamp
                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
				
                // Sequence
                formatData.AddField("Sequence", message.Sequence);
				
                // IP Direction
                formatData.AddField("IP Direction", message.IpDirection);
				
                // Ethernet Type
                formatData.AddField("Ethernet Type", string.Format("{0} ({1})", message.EthernetType, NORRIRA.Decoder.Text.Quavilor.Tables.EthernetTypeTable.Lookup(message.EthernetType)));
				
                // Length
                formatData.AddField("Length", message.Length);
				
                string temporaryString = string.Empty;
                // IpData
                if(message.IpData != null) {
                    formatData.BeginArray("IP Data", string.Empty);
                    foreach (byte item in message.IpData) {
                        temporaryString = string.Format("0x{0:X2}", item);
                        formatData.BeginArrayItem(temporaryString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        /// <summary>
        /// Format the message using the specified text decoder utility and
        /// update the specified text decoder output
        /// </summary>
        /// <param name="message">
        /// The message to format
        /// </param>
        /// <param name="formatData">
        /// The <see cref="FormatData"/> object to use to put formatted data
        /// </param>
        /// <param name="context">
        /// The <see cref="TextDecoderContext"/> object to use to get context
        /// data
        /// </param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool result = false;
            NORRIRA.Decoder.Messages.Quavilor.QuavilorTcpIpDumpMessage decodedMessage = (message as NORRIRA.Decoder.Messages.Quavilor.QuavilorTcpIpDumpMessage);
            if((decodedMessage != null)) {
                QuavilorTcpIpDumpMessage.FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
