using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Dorleren
{
    /// <summary>
    /// Represents a basic packet identity
    /// </summary>
    [DisplayName("Basic Packet")]
    [Message(MessageIdentity.DorlerenBasicPacket)]
    [ParentMessage((UInt32)DataIdentities.BasicPacket, typeof(Base))]
    [SerializableAttribute]
    [MessagePath("Position;Dorleren")]
    public class Basic : Base
    {
        /// <summary>
        /// Gets the <see cref="Common.Dorleren.Packet.Basic"/> from the message's identity
        /// </summary>
        public Common.Dorleren.Packet.Basic PacketIdentity
        {
            // Only reached through Base when the type byte is a defined Basic member. Reading this
            // property triggers the lazy decode through Packet.
            get { return (Common.Dorleren.Packet.Basic)this.Packet; }
        }

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The data-frame.</param>
        protected Basic(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The message-hierarchy manager.</param>
        /// <param name="cursor">The data frame cursor. Can safely be null.</param>
        /// <param name="frame">The data frame.</param>
        /// <param name="context">The decoding context.</param>
        /// <returns>
        /// A decoded message. Null if the frame information isn't enough
        /// to decode the message or the data isn't identified.
        /// </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // The data is dereferenced without a null check. This relies on Base.IdentifyMessage
            // having already verified a DataFrame and positioned the cursor on the type byte.
            DataFrame data = frame as DataFrame;

            // Read the data
            Int32 messageIdentity = DataBitConverter.ToByteBigEndian(data.Data, cursor);

            // The raw type byte, not the family key, selects the child type. The read has moved
            // the cursor 8 bits past that byte.
            return InternalIdentifyMessage(manager, frame, cursor, typeof(NORRIRA.Decoder.Messages.Dorleren.Basic), context, messageIdentity);
        }

        /// <summary>
        /// Creates an instance of this message
        /// </summary>
        /// <param name="identity">The message-identity.</param>
        /// <param name="frame">The data frame.</param>
        /// <returns>a new message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Factory used when the raw type byte matches no child of Basic.
            return new Basic(identity, frame);
        }
    }
}
