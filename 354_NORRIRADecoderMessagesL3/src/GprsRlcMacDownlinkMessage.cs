using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents a message sent over GPRS RLC/MAC from the network to a mobile station.
    /// </summary>
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GPRS__RRLC_DOWNLINK)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0, typeof(global::NORRIRA.Decoder.Messages.L3.Layer3Message))]
    [global::System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
    [global::System.SerializableAttribute()]
    public class GprsRlcMacDownlinkMessage : Layer3Message
    {

        /// <summary>
        /// Gets the message type.
        /// </summary>
        /// <value>The message type.</value>
        public byte MessageType { get; private set; }


        #region IMessage creation methods
        /// <summary>
        /// Creates a message based on a frame
        /// </summary>
        /// <param name="cursor">Provides access to bits that should be decoded.</param>
        /// <param name="frame">The data that is being decoded.</param>
        /// <returns>A <see cref="Message"/> object corresponding to the frame being processed.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;
            if (cursor == null)
            {
                throw new System.ArgumentNullException("cursor");
            }

            // The leading 6 bits hold the message type, 0 to 63. This value is the key matched
            // against the subclasses' ParentMessageAttribute numbers, such as 11, 13 and 15.
            byte decodedMessageType = (byte)DataBitConverter.ToUInt32BigEndian(data.Data, cursor, 6);
            Message msg = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(GprsRlcMacDownlinkMessage), context, (int)decodedMessageType);
            // A type with no registered subclass falls back to a plain downlink message, so
            // unknown types are still listed rather than dropped.
            if (msg == null)
            {
                msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(GprsRlcMacDownlinkMessage));
            }
            return msg;
        }

        /// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="identity">Indentifies the message.</param>
        /// <param name="frame">Specifies the origin of the current message.</param>
        /// <returns>The new message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new GprsRlcMacDownlinkMessage(identity, frame);
        }
        #endregion



        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">A <see cref="DataFrame"/> containing the data to decode.</param>
        /// <param name="cursor">A Cursor at the header of the message.</param>
        override protected internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Reads the same 6-bit type that identification read, so the cursor must start at the
            // message header. Subclasses call this before their own fields, so those fields start
            // right after these 6 bits.
            MessageType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }

        protected GprsRlcMacDownlinkMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame) : base(identity, frame)
        {

        }
        /// <summary>
        /// Gets the <see cref="Layer3Protocol"/> over which this message was transmitted.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            // Uplink, downlink and other RLC/MAC messages report the same protocol value.
            get { return Layer3Protocol.RlcMac; }

        }

    }
}
