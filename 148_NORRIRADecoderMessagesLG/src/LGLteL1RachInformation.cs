/*
 * Decodes the LTE L1 RACH information log message into a set of scalar properties read back to
 * back after the header. IdentifyMessage and CreateMessage are the static hooks through which the
 * framework builds the instance. DecodeMessage fills every property in a single pass over the
 * shared cursor. The setters are internal, so outside the assembly the properties are read-only
 * and hold whatever the decode stored.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using IdentityRepository;
    
    [MessageAttribute((MessageIdentity)43825) ,
	ParentMessage(45105, typeof(LGLogMessage)) ,
	Serializable ,
	System.ComponentModel.DisplayName("LTE L1 RACH Information") ,
	System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LGLteL1RachInformation : LGLogMessage
    {
        /// <summary>
        /// Each field backs one property and keeps its default of zero until DecodeMessage runs.
        /// </summary>
        private ushort m_frameNumber;
        private byte m_ttiNumber;
        private PreambleFormat m_preambleFormat;
        private ushort m_speedMode;
        private ushort m_rootSequence;
        private ushort m_cyclicShift;
        private ushort m_zeroCorrelationZone;
        private ushort m_retransmitNumber;
        /// <summary>
        /// Signed, so negative transmit power values read from the frame stay negative.
        /// </summary>
        private short m_txPower;

        protected static NORRIRA.DataModel.Message IdentifyMessage(
                    HierarchyManager manager,
                    Cursor cursor, 
                    Frame data, 
                    MessageIdentificationContext context)
        {
            // Cursor and context are not used; the type alone selects the message.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1RachInformation));
        }

        /// <summary>
        /// The constructor is protected, so this factory is how instances are created from an
        /// identity and frame.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            /// Returns new instance
            return new LGLteL1RachInformation(identity, data);
        }

        /// <summary>
        /// Adds nothing to the base constructor; every field is filled later by DecodeMessage.
        /// </summary>
        protected LGLteL1RachInformation(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Frame Number
        /// </summary>
        public ushort FrameNumber
        {
            get
            {
                return this.m_frameNumber;
            }
            internal set
            {
                this.m_frameNumber = value;
            }
        }

        /// <summary>
        /// TTI Number
        /// </summary>
        public byte TtiNumber
        {
            get
            {
                return this.m_ttiNumber;
            }
            internal set
            {
                this.m_ttiNumber = value;
            }
        }

        /// <summary>
        /// Preamble Format
        /// </summary>
        public PreambleFormat PreambleFormat
        {
            get
            {
                return this.m_preambleFormat;
            }
            internal set
            {
                this.m_preambleFormat = value;
            }
        }
        /// <summary>
        /// Speed Mode
        /// </summary>
        public ushort SpeedMode
        {
            get
            {
                return this.m_speedMode;
            }
            internal set
            {
                this.m_speedMode = value;
            }
        }
        /// <summary>
        /// Root Sequence
        /// </summary>
        public ushort RootSequence
        {
            get
            {
                return this.m_rootSequence;
            }
            internal set
            {
                this.m_rootSequence = value;
            }
        }
        /// <summary>
        /// Cyclic Shift
        /// </summary>
        public ushort CyclicShift
        {
            get
            {
                return this.m_cyclicShift;
            }
            internal set
            {
                this.m_cyclicShift = value;
            }
        }
        /// <summary>
        /// Zero Correlation Zone
        /// </summary>
        public ushort ZeroCorrelationZone
        {
            get
            {
                return this.m_zeroCorrelationZone;
            }
            internal set
            {
                this.m_zeroCorrelationZone = value;
            }
        }
        /// <summary>
        /// Retransmit Number
        /// </summary>
        public ushort RetransmitNumber
        {
            get
            {
                return this.m_retransmitNumber;
            }
            internal set
            {
                this.m_retransmitNumber = value;
            }
        }
        /// <summary>
        /// TX Power
        /// </summary>
        public short TxPower
        {
            get
            {
                return this.m_txPower;
            }
            internal set
            {
                this.m_txPower = value;
            }
        }

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Invoke the base version of the method.  This will update the
            // message size by including the header.
			base.DecodeMessage(frame, cursor, context);
			
			// Fields are read in wire order from one cursor, so moving or dropping a read shifts
			// every later field onto the wrong bytes. Most values here are little-endian 16-bit
			// reads.
			this.FrameNumber = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			// A single byte has no byte order, so the BigEndian variant gives the same value a
			// little-endian read would.
			this.TtiNumber = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			// Unlike the neighbouring fields, this one is read big-endian with a width argument of
			// 8 and then narrowed to int for the enum cast.
			int temp_PreambleFormat = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
			// C# enum casts do not check range, so a raw value with no named member is kept as an
			// unnamed PreambleFormat value.
			this.PreambleFormat = (PreambleFormat)temp_PreambleFormat;
			this.SpeedMode = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			this.RootSequence = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			this.CyclicShift = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			this.ZeroCorrelationZone = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			this.RetransmitNumber = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			// This is the only signed read in the message, so a raw 0xFFFF becomes -1 rather than
			// 65535.
			this.TxPower = (DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
        }
    }
}
