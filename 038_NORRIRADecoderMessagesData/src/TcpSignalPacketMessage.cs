using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Describes a TCP Signaling Packet Message
    /// </summary>
    [Serializable]
    [MessagePath("Data Reports")]
    [MessageAttribute((MessageIdentity)571)]
    [ParentMessage(typeof(DataObjectMessage))]
    [System.ComponentModel.DisplayName("TCP Signal Packet Message")]
    public class TcpSignalPacketMessage : DataObjectMessage
    {
        /// <summary>
        /// Gets the TCP header flags.
        /// </summary>
        /// <value>The TCP header flags.</value>
        [SuppressMessage("Microsoft.Naming", "CA1726", Justification = "They are called 'flags' in the protocol!")]
        public int TcpHeaderFlags
        {
            get
            {
                // The flags are read from the frame on every access. This getter throws
                // InvalidCastException if the message was built over any frame other than a
                // TcpSignalPacketFrame.
                return ((TcpSignalPacketFrame)this.Frame).TcpHeaderFlags;
            }
        }

        /// <summary>
        /// Gets the packet direction.
        /// </summary>
        /// <value>Direction of the packet.</value>
        public int PacketDirection
        {
            get { return ((TcpSignalPacketFrame)this.Frame).Direction; }
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The frame is narrowed with 'as', so a frame that is not an ObjectFrame reaches
            // CheckFrame as null rather than failing here.
            return new TcpSignalPacketMessage(identity, ObjectFrameHelpers.CheckFrame<TcpSignalPacketFrame>(frame as ObjectFrame));
        }

        protected TcpSignalPacketMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        { }

    }
}
