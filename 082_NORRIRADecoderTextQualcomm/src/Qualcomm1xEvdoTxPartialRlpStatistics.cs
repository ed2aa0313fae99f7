namespace NORRIRA.Decoder.Text.Qualcomm {
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility; 
    /// <summary>
    /// Implements the text formatter class for message "EV-DO Tx Partial RLP Statistics".
    /// </summary>
    [DisplayName("EV-DO Tx Partial RLP Statistics"), MessageAttribute(MessageIdentity.Qualcomm1xEvdoTxPartialRlpStatistics)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Qualcomm1xEvdoTxPartialRlpStatistics
    {
        #region Private Methods

        /// <summary>
        /// Formats incoming message and inserts into formatData
        /// </summary>
        /// <param name="message">Message to be formatted</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">The text decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoTxPartialRlpStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
               MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Qualcomm.Lte", Assembly.GetExecutingAssembly());
               if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                // HeaderLength
                formatData.AddField("Header Length", message.HeaderLength);
                // ServiceId
                formatData.AddField("Service Id", message.ServiceId);
                // NumPackets
                formatData.AddField("Num Packets", message.NumPackets);
                // Packets
                if (message.PacketInfo != null)
                {
                    formatData.BeginArray("Packets", string.Empty);
                    
                    foreach(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoTxPartialRlpStatistics.PacketInfoElement item in message.PacketInfo)
                    {
                        formatData.BeginArrayItem();
                        IeQualcommTxPartialRlpPacketInfo.FormatIE(item.info, formatData, context);
                        // Time Reference
                        formatData.AddField("Time Reference", item.TimeReference);
                        // PartialPacket
                        formatData.BeginIE("Partial Packet", IeHexString_8bit.GetValueText(item.PartialPacket));
                        IeHexString_8bit.FormatIE(item.PartialPacket, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    
                    formatData.EndArray();
                }

            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Formats the incoming message
        /// </summary>
        /// <param name="message">Message to be formatted</param>
        /// <param name="formatData">Contains formatted text, title and summary</param>
        /// <param name="context">Carries additional information required while decoding and formatting the message</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoTxPartialRlpStatistics specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoTxPartialRlpStatistics;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                decoded = true;
            }

            return decoded;
        }

        #endregion
    }
}
