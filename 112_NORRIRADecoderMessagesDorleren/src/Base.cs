using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Dorleren
{
    /// <summary>
    /// Represents the base message for the Dorleren data-streams
    /// </summary>
    [DisplayName("Undecoded Dorleren Message")]
    [Message(MessageIdentity.Dorleren_Base)]
    [ParentMessage(0, typeof(DecodedMessage))]
    [SerializableAttribute]
    [CLSCompliant(false)]
    [MessagePath("Debug;Dorleren")]
    public class Base : DecodedMessage
    {
        #region Message properties
        /// <summary>
        /// Backing field for Packet. Only the decode pass writes it, and it holds the single type
        /// byte read at byte offset 4.
        /// </summary>
        private UInt32 messageIdentity;

        /// <summary>
        /// Gets the packet identity.
        /// </summary>
        public UInt32 Packet
        {
            // Reading Packet runs the lazy decode first, so the value is valid even if no other
            // property has been touched.
            get { this.DecodeMessage(); return this.messageIdentity; }
            private set { this.messageIdentity = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The data-frame.</param>
        protected Base(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion

        #region Message Decoding
        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor)
        {

            // Set cursor to message beginning
            cursor.BitPosition += 32;

            // Set the message-identifier
            this.Packet = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Set cursor to message end
            cursor.BitPosition += 56;
        }
        #endregion

        #region Message identification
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
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Anything that is not a DataFrame makes the cast yield null, and the method then
            // returns null without creating a message.
            DataFrame data = frame as DataFrame;

            if (null != data && data.Length >= 2)
            {
                // Called from the framework root, a cursor may not exist yet. In that case a fresh
                // one is built over the whole frame.
                if (null == cursor)
                    cursor = new Cursor<byte>(data.Length, false);

                // A frame too short to hold the type byte yields an undecoded Base message.
                if (data.Length < 5)
                    return InternalCreateMessage(manager, frame, typeof(NORRIRA.Decoder.Messages.Dorleren.Base));

                // Skip the 32-bit header, so the type byte is read from byte offset 4. This is the
                // same offset the decode pass uses.
                cursor.BitPosition += 32;

                // Read the message identity
                Int32 messageIdentity = DataBitConverter.ToByteBigEndian(data.Data, cursor);
                // Step back over the byte just read. This leaves the cursor on the type byte, so
                // the Basic, Link1 and Link2 IdentifyMessage methods can read the same byte again.
                cursor.BitPosition -= 8;

                // The family checks run in order: Basic, then Link1, then Link2. A byte defined in
                // more than one enum maps to the first family that defines it. A byte defined in
                // none is passed on unchanged as the lookup key.
                if (Enum.IsDefined(typeof(Common.Dorleren.Packet.Basic), (Common.Dorleren.Packet.Basic)messageIdentity))
                    messageIdentity = (Int32)DataIdentities.BasicPacket;
                else if (Enum.IsDefined(typeof(Common.Dorleren.Packet.Link1), (Common.Dorleren.Packet.Link1)messageIdentity))
                    messageIdentity = (Int32)DataIdentities.LinkOne;
                else if (Enum.IsDefined(typeof(Common.Dorleren.Packet.Link2), (Common.Dorleren.Packet.Link2)messageIdentity))
                    messageIdentity = (Int32)DataIdentities.LinkTwo;

                // Look for a child type registered under the family key. When none matches, the
                // code falls back to a plain Base.
                Message message = InternalIdentifyMessage(manager, frame, cursor, typeof(NORRIRA.Decoder.Messages.Dorleren.Base), context, messageIdentity);
                if (null != message)
                    return message;

                // Any DataFrame of two or more bytes therefore yields at least an undecoded Base
                // message and never null.
                return InternalCreateMessage(manager, frame, typeof(NORRIRA.Decoder.Messages.Dorleren.Base));
            }

           return null;
        }
        #endregion

        #region CreateMessage
        /// <summary>
        /// Creates an instance of this message
        /// </summary>
        /// <param name="identity">The message-identity.</param>
        /// <param name="frame">The data frame.</param>
        /// <returns>a new message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Factory for the undecoded fallback created by InternalCreateMessage.
            return new Base(identity, frame);
        }
        #endregion

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            // Decoding happens at most once per instance. IsDecoded is set only after the decode
            // returns, so a decode that throws is retried on the next property access.
            if (!this.IsDecoded)
            {
                // This cast throws if the message was built over a frame that is not a DataFrame.
                DataFrame frame = (DataFrame)this.Frame;
                // Each decode uses a new cursor starting at bit 0. It does not depend on where the
                // identification cursor was left.
                Cursor<byte> cursor = new Cursor<byte>(frame.Length, false);
                // The virtual call runs the most derived override. The base part advances 32 + 8 +
                // 56 = 96 bits, so subclass fields start at byte 12.
                this.DecodeMessage(frame, cursor);
                this.IsDecoded = true;
            }
        } 
    }
}
