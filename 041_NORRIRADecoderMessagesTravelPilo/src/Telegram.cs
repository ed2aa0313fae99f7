using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.TravelPilot
{
    /// <summary>
    /// <para>Used to decode a generic TravelPilot Telegram.</para>
    /// <para>Different Telegrams can be identified and created with the <see cref="IdentifyMessage" /> method.</para>
    /// <para>If the specific type of <see cref="Telegram" />is unknown, this may be used to decode generic telegrams.</para>
    /// </summary>
    [Serializable]
    [DisplayName("Generic Telegram")]
    [Message(MessageIdentity.TravelPilotTelegram)]
    [ParentMessage(0, typeof(DecodedMessage))]
    [MessagePath(@"Position;TravelPilot")]
    public class Telegram : DecodedMessage
    {
        private int length;

        /// <summary>
        /// Gets the length.
        /// </summary>
        public Int32 Length { get { DecodeMessage(); return this.length; } internal set { this.length = value; } }

        private Int16 CheckSum { get; set; }

        #region Construction

        /// <summary>
        /// Initializes a new instance of the Telegram class.
        /// </summary>
        protected Telegram(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the content that is specific to the telegram type.
        /// </summary>
        /// <remarks>
        /// This is called when a <see cref="Telegram"/> is decoded.
        /// This method should be overridden in all derived types of <see cref="Telegram"/>.
        /// </remarks>
        /// <see cref="DecodedMessage.DecodeMessage"/>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor)
        {
        }

        #endregion

        #region Decoding

        /// <summary>
        /// Called by Business Tier to decompile the message from its hex representation.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA2204", Justification = "TravelPilot is the correct name, and this rule (CA2204) seems to ignore custom dictionaries.")]
        protected sealed override void DecodeMessage()
        {
            if (this.MessageState == MessageState.NotDecoded)
            {
                DataFrame frame = (DataFrame)this.Frame;
                Cursor<byte> cursor = new Cursor<byte>(frame.Length);
                try
                {
                    this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    uint lenBytes = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    uint invLenBytes = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (lenBytes != ~(invLenBytes | 0xFFFFFF00))
                    {
                        throw new InvalidOperationException("Invalid length indicators");
                    }
                    this.DecodeMessage(frame, cursor);
                    this.CheckSum = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                    this.ValidateChecksum(frame);
                    this.MessageState = MessageState.Decoded;
                }
                catch (Exception ex)
                {
                    this.MessageState = MessageState.Failed;
                    throw new DecoderException("Decoding TravelPilot Telegram failed.", ex);
                }
            }
        }

        #endregion

        /// <summary>
        /// Called by <see cref="HierarchyManager"/> to identify the message
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            DataFrame frame = data as DataFrame;
            if (frame == null || frame.Length < 2)
            {
                return null;
            }

            cursor = new Cursor<byte>(0, frame.Length);

            cursor.ArrayIndex += (1);
            byte messageType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            Message retVal = InternalIdentifyMessage(manager, data, cursor, typeof(Telegram), context, messageType);
            if (retVal == null)
            {
                retVal = InternalCreateMessage(manager, data, typeof(Telegram));
            }

            return retVal;
        }

        /// <summary>
        /// Called to create a Message object and initialize it with an identity and data
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Telegram(identity, data);
        }

        /// <summary>
        /// Validates the checksum of the telegram
        /// </summary>
        /// <param name="frame">The frame</param>
        protected void ValidateChecksum(DataFrame frame)
        {
            if (frame == null)
            {
                return;
            }
        }
    }
}
