/*
 * Decodes CDMA GCSNA (signalling) elements and the message types that carry them from raw frame
 * bytes. The Ie classes each take a DataFrame and a shared Cursor, and read their fields in wire
 * order; every read moves the cursor on for the next one, so fields must be read in the order
 * shown. The two message classes form a two-level identification chain: the root reads the frame's
 * first byte as a lookup key, and the GCSNA layer-2 message reads a direction byte and a second
 * key. Decoding later re-reads the same bytes from a fresh cursor at frame start.
 */
#define CODE_ANALYSIS

namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGcsna1xParameters
    {
        private byte m_unsolicitedMessage;
        private byte m_messageSequence;
        private ushort m_length;
        private NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit m_cdma2000Parameters;

        /// <summary>
        /// Reads a 1-bit and a 6-bit field, then skips one more position before the 16-bit length,
        /// which fills out eight bits if the cursor started on a byte boundary. The decoded Length
        /// is then passed to the hex string so its payload size comes from this element.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.UnsolicitedMessage = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.MessageSequence = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            cursor.Move(1);
            this.Length = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit parameters = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
            parameters.Decode(frame, cursor, context, this.Length);
            this.Cdma2000Parameters = parameters;
        }

        public byte UnsolicitedMessage
        {
            get { return this.m_unsolicitedMessage; }
            internal set { this.m_unsolicitedMessage = value; }
        }

        public byte MessageSequence
        {
            get { return this.m_messageSequence; }
            internal set { this.m_messageSequence = value; }
        }

        public ushort Length
        {
            get { return this.m_length; }
            internal set { this.m_length = value; }
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit Cdma2000Parameters
        {
            get { return this.m_cdma2000Parameters; }
            internal set { this.m_cdma2000Parameters = value; }
        }
    }

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGcsna1xParametersRequest
    {
        private byte m_messageSequence;

        /// <summary>
        /// Reads one byte as the sequence and then skips two cursor positions; only the sequence is
        /// kept.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.MessageSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(2);
        }

        public byte MessageSequence
        {
            get { return this.m_messageSequence; }
            internal set { this.m_messageSequence = value; }
        }
    }

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGcsna1xCircuitService
    {
        private TagAlternativeGcsnaOptions m_optionalAlternativeGcsnaOptions;
        private IeGcsnaOption m_gcsnaOption;
        private byte m_alternativeGcsnaOptionIncluded;
        private byte m_iwsIdIncluded;
        private ushort? m_optionalIwsId;
        private byte m_ackRequired;
        private byte m_stopDupDetect;
        private byte m_messageSequence;
        private byte m_numTlacEncapsulated1xLayer3Pdu;
        private ReadOnlyCollection<IeTlacEncapsulated1xLayer3Pdu> m_tlacEncapsulated1xLayer3Pdus;

        /// <summary>
        /// Field order matters: each optional part is read only when the flag just before it is 1,
        /// so any other flag value leaves that part absent and the cursor does not move past it.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeGcsnaOption option = new IeGcsnaOption();
            option.Decode(frame, cursor, context);
            this.GcsnaOption = option;
            this.AlternativeGcsnaOptionIncluded = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // When the flag is not 1, OptionalAlternativeGcsnaOptions stays null.
            if (this.AlternativeGcsnaOptionIncluded == 1)
            {
                TagAlternativeGcsnaOptions options = new TagAlternativeGcsnaOptions();
                options.Decode(frame, cursor, context);
                this.OptionalAlternativeGcsnaOptions = options;
            }
            this.IwsIdIncluded = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // When the flag is not 1, OptionalIwsId stays null (no value).
            if (this.IwsIdIncluded == 1)
            {
                this.OptionalIwsId = new ushort?(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            }
            this.AckRequired = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.StopDupDetect = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.MessageSequence = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            // The 2-bit count field is stored plus one, so the count ranges over 1 to 4; for
            // example a raw value of 3 gives 4 PDUs.
            this.NumTlacEncapsulated1xLayer3Pdu = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            cursor.Move(4);
            // The cap of 4 in the capacity and the loop bound matches the largest value the count
            // can take, so every counted PDU is decoded.
            List<IeTlacEncapsulated1xLayer3Pdu> list = new List<IeTlacEncapsulated1xLayer3Pdu>(Math.Min((int)this.NumTlacEncapsulated1xLayer3Pdu, 4));
            for (int i = 0; (i < 4) && (i < this.NumTlacEncapsulated1xLayer3Pdu); i++)
            {
                IeTlacEncapsulated1xLayer3Pdu item = new IeTlacEncapsulated1xLayer3Pdu();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this.TlacEncapsulated1xLayer3Pdus = new ReadOnlyCollection<IeTlacEncapsulated1xLayer3Pdu>(list);
        }

        public IeGcsnaOption GcsnaOption
        {
            get { return this.m_gcsnaOption; }
            internal set { this.m_gcsnaOption = value; }
        }

        public byte AlternativeGcsnaOptionIncluded
        {
            get { return this.m_alternativeGcsnaOptionIncluded; }
            internal set { this.m_alternativeGcsnaOptionIncluded = value; }
        }

        public TagAlternativeGcsnaOptions OptionalAlternativeGcsnaOptions
        {
            get { return this.m_optionalAlternativeGcsnaOptions; }
            internal set { this.m_optionalAlternativeGcsnaOptions = value; }
        }

        public byte IwsIdIncluded
        {
            get { return this.m_iwsIdIncluded; }
            internal set { this.m_iwsIdIncluded = value; }
        }

        public ushort? OptionalIwsId
        {
            get { return this.m_optionalIwsId; }
            internal set { this.m_optionalIwsId = value; }
        }

        public byte AckRequired
        {
            get { return this.m_ackRequired; }
            internal set { this.m_ackRequired = value; }
        }

        public byte StopDupDetect
        {
            get { return this.m_stopDupDetect; }
            internal set { this.m_stopDupDetect = value; }
        }

        public byte MessageSequence
        {
            get { return this.m_messageSequence; }
            internal set { this.m_messageSequence = value; }
        }

        public byte NumTlacEncapsulated1xLayer3Pdu
        {
            get { return this.m_numTlacEncapsulated1xLayer3Pdu; }
            internal set { this.m_numTlacEncapsulated1xLayer3Pdu = value; }
        }

        public ReadOnlyCollection<IeTlacEncapsulated1xLayer3Pdu> TlacEncapsulated1xLayer3Pdus
        {
            // Replaces a null backing field with an empty collection, so callers get an empty list
            // rather than null on an instance that was never decoded.
            get
            {
                if (this.m_tlacEncapsulated1xLayer3Pdus == null)
                {
                    this.m_tlacEncapsulated1xLayer3Pdus = new ReadOnlyCollection<IeTlacEncapsulated1xLayer3Pdu>(new List<IeTlacEncapsulated1xLayer3Pdu>());
                }
                return this.m_tlacEncapsulated1xLayer3Pdus;
            }
            internal set { this.m_tlacEncapsulated1xLayer3Pdus = value; }
        }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAlternativeGcsnaOptions
        {
            private byte m_numAlternativeGcsnaOptions;
            private ReadOnlyCollection<IeGcsnaOption> m_alternativeGcsnaOptions;

            /// <summary>
            /// The count is a full byte, so 0 gives an empty list and 255 is the most options read;
            /// the 0x100 cap can never cut the loop short.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NumAlternativeGcsnaOptions = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                List<IeGcsnaOption> list = new List<IeGcsnaOption>(Math.Min((int)this.NumAlternativeGcsnaOptions, 0x100));
                for (int i = 0; (i < 0x100) && (i < this.NumAlternativeGcsnaOptions); i++)
                {
                    IeGcsnaOption item = new IeGcsnaOption();
                    item.Decode(frame, cursor, context);
                    list.Add(item);
                }
                this.AlternativeGcsnaOptions = new ReadOnlyCollection<IeGcsnaOption>(list);
            }

            public byte NumAlternativeGcsnaOptions
            {
                get { return this.m_numAlternativeGcsnaOptions; }
                internal set { this.m_numAlternativeGcsnaOptions = value; }
            }

            public ReadOnlyCollection<IeGcsnaOption> AlternativeGcsnaOptions
            {
                // Falls back to an empty collection when nothing was decoded, as
                // TlacEncapsulated1xLayer3Pdus does.
                get
                {
                    if (this.m_alternativeGcsnaOptions == null)
                    {
                        this.m_alternativeGcsnaOptions = new ReadOnlyCollection<IeGcsnaOption>(new List<IeGcsnaOption>());
                    }
                    return this.m_alternativeGcsnaOptions;
                }
                internal set { this.m_alternativeGcsnaOptions = value; }
            }
        }
    }

    [Serializable, Message((MessageIdentity) 0), ParentMessage(0, typeof(DecodedMessage))]
    public class PcGeneratedCdmaMessage : DecodedMessage
    {
        /// <summary>
        /// Marks the decoder context as CDMA compliant for this message and any subclass that does
        /// not override this.
        /// </summary>
        public override void InitializeFromContext(MessageIdentificationContext msgIdContext)
        {
            base.InitializeFromContext(msgIdContext);
            base.Context.SetInformationElementBoolean(DecoderContextInformationBoolean.IsCdmaCompliant, true);
        }

        /// <summary>
        /// Skips the first byte of the frame, which IdentifyMessage used as the lookup key.
        /// Overrides call this first, so their own reads start at the second byte.
        /// </summary>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.BitPosition += 8;
        }

        protected PcGeneratedCdmaMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }

        /// <summary>
        /// Builds a cursor at the frame start when none is passed, reads one byte as the key and
        /// asks the hierarchy for a matching child type. If none matches, it creates an instance of
        /// this class, so some message is always returned.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame frame2 = (DataFrame) frame;
            if (cursor == null)
            {
                cursor = new Cursor<byte>(frame2.Length, false);
            }
            int norriraHeaderGalsaren = DataBitConverter.ToByteBigEndian(frame2.Data, cursor);
            Message message = InternalIdentifyMessage(manager, frame, cursor, typeof(PcGeneratedCdmaMessage), context, norriraHeaderGalsaren);
            if (message != null)
            {
                return message;
            }
            return InternalCreateMessage(manager, frame, typeof(PcGeneratedCdmaMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PcGeneratedCdmaMessage(identity, frame);
        }

        /// <summary>
        /// Decodes once: the IsDecoded guard makes repeat calls do nothing. A new cursor at the
        /// frame start lets the virtual overload walk the frame from byte zero, whatever position
        /// identification left the cursor at.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            if (!base.IsDecoded)
            {
                DataFrame frame = (DataFrame) base.Frame;
                Cursor cursor = new Cursor<byte>(frame.Length, false);
                this.DecodeMessage(frame, cursor, base.Context);
                base.IsDecoded = true;
            }
        }
    }

    /// <summary>
    /// Listed under PcGeneratedCdmaMessage with the value 0x10 in its ParentMessage attribute.
    /// </summary>
    [Serializable, Message((MessageIdentity) 0x6d00), ParentMessage(0x10, typeof(PcGeneratedCdmaMessage)), MessagePath("Layer 2 Messages;CDMA")]
    public class PcGeneratedLayer2CdmaGcsnaMessage : PcGeneratedCdmaMessage
    {
        private byte m_gcsnaMessageType;

        /// <summary>
        /// Skips byte 0 in the base and byte 1 here, which IdentifyMessage treats as direction,
        /// then reads byte 2, the same byte IdentifyMessage used as the child lookup key.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.BitPosition += 8;
            this.GcsnaMessageType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        protected PcGeneratedLayer2CdmaGcsnaMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }

        /// <summary>
        /// Unlike the root, this needs the cursor its parent already moved past byte 0, and it
        /// throws when none is given. It reads byte 1 as the direction and records the payload
        /// start just after it. It then reads byte 2 as the key for child types, falling back to an
        /// instance of this class.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame frame2 = (DataFrame) frame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            context.Direction = LookupMessageDirection(DataBitConverter.ToByteBigEndian(frame2.Data, cursor));
            context.PayloadStart = cursor.BitPosition;
            byte norriraHeaderGalsaren = DataBitConverter.ToByteBigEndian(frame2.Data, cursor);
            Message message = InternalIdentifyMessage(manager, frame, cursor, typeof(PcGeneratedLayer2CdmaGcsnaMessage), context, norriraHeaderGalsaren);
            if (message != null)
            {
                return message;
            }
            return InternalCreateMessage(manager, frame, typeof(PcGeneratedLayer2CdmaGcsnaMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PcGeneratedLayer2CdmaGcsnaMessage(identity, frame);
        }

        /// <summary>
        /// Only 0 and 1 map to a direction; every other header value gives Unknown.
        /// </summary>
        private static MessageDirection LookupMessageDirection(byte norriraHeader)
        {
            switch (norriraHeader)
            {
                case 0:
                    return MessageDirection.Mobile2Network;

                case 1:
                    return MessageDirection.Network2Mobile;
            }
            return MessageDirection.Unknown;
        }

        public byte GcsnaMessageType
        {
            get { return this.m_gcsnaMessageType; }
            internal set { this.m_gcsnaMessageType = value; }
        }
    }
}
