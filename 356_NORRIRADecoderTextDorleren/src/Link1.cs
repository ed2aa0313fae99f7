namespace NORRIRA.Decoder.Text.Dorleren
{
    using System.ComponentModel;
    using System.Reflection;

    using NORRIRA.Common.Dorleren;
    using NORRIRA.Common.Dorleren.Packet;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implements a method returning non static (object based) message. It returns two values, the information structure that
    /// contains methods to make log entry, and the handler routine method.
    /// </summary>
    [DisplayName("Link 1 packet")]
    [Message(MessageIdentity.DorlerenLinkOne)]
    public static class Link1
    {
        /// <summary>
        /// Formats Garnin link 1 packet information to log file.
        /// </summary>
        /// <param name="message"> Message contains actual information. </param>
        /// <param name="formatData"> Information for format string. </param>
        /// <param name="context"> Context for decoded messages. </param>
        /// <returns> Does formatting succeeded or not. </returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            var receiverPacket = message as NORRIRA.Decoder.Messages.Dorleren.Link1;
            if (null != receiverPacket)
            {
                FormatMessage(receiverPacket, formatData, context);
                formatted = true;
            }

            return formatted;
        }

        /// <summary>
        /// Does the nitty gritty of formatting the message using all the well-known information as basis.
        /// </summary>
        /// <param name="message"> Message identity and type of packet. </param>
        /// <param name="formatData"> Log file format delivery information. </param>
        /// <param name="context"> If more than one packet type serves this packet decoding the real decoder. </param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Dorleren.Link1 message, FormatData formatData, TextDecoderContext context)
        {
            MethodInfo specificPacketHandler =
                TextUtility.GetFormatMessageMethod(nameof(message.Packet), Assembly.GetExecutingAssembly());
            if (null != specificPacketHandler)
            {
                specificPacketHandler.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("Packet", message.PacketIdentity.GetShortDescription());
        }
    }
}
