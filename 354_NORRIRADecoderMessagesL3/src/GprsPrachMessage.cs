#define CODE_ANALYSIS

namespace NORRIRA.Decoder.Messages.L3
{
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    ///  A Packet Channel Request message.
    /// </summary>
    [Serializable]
        [ParentMessageAttribute(0, typeof(Layer3Message))]
        [MessagePath("Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
        [Message((MessageIdentity)0)]
        [Obfuscation(Feature = "renaming", Exclude = true)]
        [CLSCompliant(false)]
    public class GprsPrachMessage : Layer3Message
    {
        /// <summary>
        /// Determines the bit length of the channel request message data. 
        /// A Channel Request message can be either an 11-bit or 8-bit packet.        
        /// </summary>
        public uint ChannelRequestBitLength
        {
            // Only DecodeMessage sets this, to 8 or 11. Before decoding it stays 0, and the
            // subclass switch then decodes neither contents form.
            get;
            private set;
        }

        /// <summary>
        /// Gets the protocol of the message.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.RlcMac;
            }
        }

        /// <summary>
        /// Determines whether or not a particular set of bits indicate
        /// that this message type is the proper type for this set of binary data.
        /// </summary>
        /// <param name="manager">The HierarchyManager that contains the HandlerMaps for all
        /// message types, so that attempts to identify any embedded message(s) can be made.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame buffer containing the data.</param>
        /// <param name="context">The identification context.</param>
        /// <returns>
        /// A <see cref="Message"/> containing a wrapper for the appropriate type of message, if
        /// all applicable rules for the message in question are passed.
        /// </returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", 
            Justification="Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;

            // A null cursor is rejected before any message is created.
            if (cursor == null)
                throw new ArgumentNullException("cursor");

            // Identification reads no bits and always yields a PacketChannelRequest11Or8Bit. The
            // 8-bit or 11-bit choice is made later, in DecodeMessage.
            Message msg = DecodedMessage.InternalCreateMessage(manager, dataFrame,typeof(PacketChannelRequest11Or8Bit));
            return msg;
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The data.</param>
        /// <returns>The appropriate message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GprsPrachMessage(identity, frame);
        }

        /// <summary>
        /// Decode the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decode context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            // This must run first so the cursor has passed whatever the base class consumes before
            // the remaining bits are counted.
            base.DecodeMessage(frame, cursor, context);

            // The length is judged only from the bits left after the base decode. Eleven or more
            // means the 11-bit form; anything shorter, even fewer than eight bits, is taken as the
            // 8-bit form.
            if (cursor.BitsLeft >= 11)
            {
                this.ChannelRequestBitLength = 11U;
                return;
            }

            this.ChannelRequestBitLength = 8U;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GprsPrachMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected GprsPrachMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
