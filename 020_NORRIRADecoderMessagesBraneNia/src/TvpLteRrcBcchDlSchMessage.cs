namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    /// <summary>
    /// A Represents a Tvp Lte RRC Lch Bcch Dl Sch message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [ParentMessage((ushort)1017, typeof(TvpMessage))]
    public class TvpLteRrcBcchDlSchMessage : TvpMessage
    {
        /// <summary>
        /// The earfcn dl
        /// </summary>
        private ushort earfcnDl;

        /// <summary>
        /// The cell id
        /// </summary>
        private uint cellId;

        /// <summary>
        /// The si type
        /// </summary>
        private byte siType;

        /// <summary>
        /// The crc result
        /// </summary>
        private byte crcResult;

        /// <summary>
        /// Gets the value from the Earfcn Dl field.
        /// </summary>
        public ushort EarfcnDl
        {
            get
            {
                return this.earfcnDl;
            }

            private set
            {
                this.earfcnDl = value;
            }
        }

        /// <summary>
        /// Gets the value of the PCI field.
        /// </summary>
        public uint CellId
        {
            get
            {
                return this.cellId;
            }

            private set
            {
                this.cellId = value;
            }
        }

        /// <summary>
        /// Gets the value from the SI Type field. 
        /// 0.System information block type 1
        /// 1.System information
        /// 2.System information block type 2
        /// 3.System information block type 3
        /// 4.System information block type 4
        /// 5.System information block type 5
        /// 6.System information block type 6
        /// 7.System information block type 7
        /// 8.System information block type 8
        /// </summary>
        public byte SIType
        {
            get
            {
                return this.siType;
            }

            private set
            {
                this.siType = value;
            }
        }

        /// <summary>
        /// Gets the value from the Crc Result field.
        /// </summary>
        public byte CrcResult
        {
            get
            {
                return this.crcResult;
            }

            private set
            {
                this.crcResult = value;
            }
        }

        /// <summary>
        /// Decodes this instance.
        /// </summary>
        /// <param name="frame">The Frame</param>
        /// <param name="cursor">The cursor</param>
        /// <param name="context">The decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.BitPosition += 16;
            this.EarfcnDl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.EarfcnDl, this.EarfcnDl); // DecoderContext
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.CellId, this.CellId);
            this.CrcResult = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.SIType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLteRrcBcchDlSchMessage" /> class.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The original context.</param>
        /// <returns>The <see cref="Message"/></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
            var dataFrame = frame as DataFrame;
            if (cursor != null)
            {
                var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
                Message decoded = null;
                context.Direction = MessageDirection.Downlink;
                int NoCrcCasesFlag_0x80 = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
                if (NoCrcCasesFlag_0x80 == 2)
                {
                    cursor.BitPosition += 8;
                    cursor.BitPosition += 48;
                    cursor.BitPosition += 8;
                    cursor.BitPosition += 8;
                    context.PayloadStart = cursor.BitPosition;
                    if (cursor.BitsLeft > 0)
                    {
                        decoded = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(EpsRrcBcchSchMessage));
                    }
                    else
                    {
                        decoded = DecodedMessage.InternalCreateMessage(manager, frame, typeof(ErrorCrcLteLasRrcLchBcchMessage));
                    }
                }

                if (decoded == null)
                {
                    decoded = DecodedMessage.InternalCreateMessage(manager, frame, typeof(TvpLteRrcBcchDlSchMessage));
                }

                return decoded;
            }
            else
            {
                throw new ArgumentNullException("cursor");
            }
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity</param>
        /// <param name="frame">The frame</param>
        /// <returns>The <see cref="Message" />.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpLteRrcBcchDlSchMessage(identity, frame);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLteRrcBcchDlSchMessage" /> class.
        /// </summary>
        /// <param name="identity">The identity of this message.</param>
        /// <param name="frame">The frame.</param>
        protected TvpLteRrcBcchDlSchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
