namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel.Design;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    [MessageAttribute((MessageIdentity)34569)]
    [ParentMessageAttribute(21001, typeof(QualcommGsmLogrecordMessage))]
    [DisplayName("EGPRS RLC UL Ack/Nack")]
    public class QualcommEGprsRlcUlAckNack : QualcommGsmLogrecordMessage
    {
        /// <summary>
        /// This method instantiates the message if it should be available in the main decoder hierarchy
        /// </summary>
        /// <param name="manager">Reference to the hierarchy manager</param>
        /// <param name="cursor">Cursor which indicates start of message</param>
        /// <param name="data">Data frame for reference</param>
        /// <param name="context">Decoding context for additional information</param>
        /// <returns>Instance of message, or null if message is a sub message and will be instantiated by assembler base methods</returns>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommEGprsRlcUlAckNack));
        }

        /// <summary>
        /// Create a QualcommEGprsRlcUlAckNack message instance
        /// </summary>
        /// <param name="identity">MessageIdentity object representing a message identity</param>
        /// <param name="data">Data frame to be assigned to the message</param>
        /// <returns>A new instance of QualcommEGprsRlcUlAckNack</returns>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new QualcommEGprsRlcUlAckNack(identity, data);
        }

        /// <summary>
        /// Message constructor
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame for finding raw data</param>
        protected QualcommEGprsRlcUlAckNack(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        private byte tfi;

        private byte mcs;

        private byte bitmask;

        private ushort ssn;

        private byte crbbLength;

        private IeHexString_8bit optionalCrbb;

        private byte urbbLength;

        private IeHexString_8bit optionalUrbb;

        /// <summary>
        /// Invocation routine for internal parameter TFI
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: TFI
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte TFI
        {
            get
            {
                return this.tfi;
            }
            internal set
            {
                this.tfi = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter MCS
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: MCS
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte MCS
        {
            get
            {
                return this.mcs;
            }
            internal set
            {
                this.mcs = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter Bitmask
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: Bitmask
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte Bitmask
        {
            get
            {
                return this.bitmask;
            }
            internal set
            {
                this.bitmask = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter SSN
        /// </summary>
        /// <value>A value of type ushort</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: SSN
        /// Data type: ushort
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public ushort SSN
        {
            get
            {
                return this.ssn;
            }
            internal set
            {
                this.ssn = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter CRBB_Length
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: CRBB_Length
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte CRBB_Length
        {
            get
            {
                return this.crbbLength;
            }
            internal set
            {
                this.crbbLength = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter OptionalCRBB
        /// </summary>
        /// <value>A value of type IeHexString_8bit</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: OptionalCRBB
        /// Data type: IeHexString_8bit
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public IeHexString_8bit OptionalCRBB
        {
            get
            {
                return this.optionalCrbb;
            }
            internal set
            {
                this.optionalCrbb = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter URBB_Length
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: URBB_Length
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte URBB_Length
        {
            get
            {
                return this.urbbLength;
            }
            internal set
            {
                this.urbbLength = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter OptionalURBB
        /// </summary>
        /// <value>A value of type IeHexString_8bit</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: OptionalURBB
        /// Data type: IeHexString_8bit
        /// Range/expressions/descriptions for parameter:&lt;br&gt;
        /// If URBB_Length equals 0 then it is not present.
        /// </remarks>
        public IeHexString_8bit OptionalURBB
        {
            get
            {
                return this.optionalUrbb;
            }
            internal set
            {
                this.optionalUrbb = value;
            }
        }

        /// <summary>
        /// JP1.4 The following data is to do with "Optional"content in log packet the variables do not appear in the packet
        /// DecodeMessage function is responsible for decoding the received log packet into variables.
        /// </summary>
        /// <param name="frame">
        /// frame which is receiving from INX, Contains the data of received log packet.
        /// </param>
        /// <param name="cursor">Contains current position of the log packet.</param>
        /// <param name="context">Decoding context for additional information</param>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TFI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MCS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.MCS > 8))
            {
                context.AddRangeFaultWarning("Valid Bitmasks are 0...8", this.MCS, "MCS", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.Bitmask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SSN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CRBB_Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.CRBB_Length > 16))
            {
                context.AddRangeFaultWarning("", this.CRBB_Length, "", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.PushBitLimit(128);
            try
            {
                if ((this.CRBB_Length > 0))
                {
                    IeHexString_8bit localOptionalCRBB;
                    localOptionalCRBB = new IeHexString_8bit();
                    localOptionalCRBB.Decode(frame, cursor, context, ((int)(this.CRBB_Length)));
                    this.OptionalCRBB = localOptionalCRBB;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            this.URBB_Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.URBB_Length > 20))
            {
                context.AddRangeFaultWarning("", this.URBB_Length, "", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.PushBitLimit(160);
            try
            {
                if ((this.URBB_Length > 0))
                {
                    IeHexString_8bit localOptionalURBB;
                    localOptionalURBB = new IeHexString_8bit();
                    localOptionalURBB.Decode(frame, cursor, context, ((int)(this.URBB_Length)));
                    this.OptionalURBB = localOptionalURBB;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
