using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Dorleren
{
    /// <summary>
    /// Represents a link 2 packet identity
    /// </summary>
    [DisplayName("Link 2 Packet")]
    [Message(MessageIdentity.DorlerenLinkTwo)]
    [ParentMessage((UInt32)DataIdentities.LinkTwo, typeof(Base))]
    [SerializableAttribute]
    [MessagePath("Position;Dorleren")]
    public class Link2 : Base
    {
        /// <summary>
        /// Gets the <see cref="Common.Dorleren.Packet.Link2"/> from the message's identity
        /// </summary>
        public Common.Dorleren.Packet.Link2 PacketIdentity
        {
            // Only reached through Base when the type byte is a defined Link2 member. Reading this
            // property triggers the lazy decode through Packet.
            get { return (Common.Dorleren.Packet.Link2)this.Packet; }
        }

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The data-frame.</param>
        protected Link2(MessageIdentity identity, Frame frame)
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

            // The raw type byte selects a child registered under Link2. The read has moved the
            // cursor 8 bits past that byte.
            return InternalIdentifyMessage(manager, frame, cursor, typeof(NORRIRA.Decoder.Messages.Dorleren.Link2), context, messageIdentity);
        }

        /// <summary>
        /// Creates an instance of this message
        /// </summary>
        /// <param name="identity">The message-identity.</param>
        /// <param name="frame">The data frame.</param>
        /// <returns>a new message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Factory used when the raw type byte matches no child of Link2.
            return new Link2(identity, frame);
        }
    }
}
