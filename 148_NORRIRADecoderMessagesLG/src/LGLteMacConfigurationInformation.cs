/*
 * Decodes one binary log record of LTE MAC configuration into typed properties that callers can
 * read but not change. The static IdentifyMessage and CreateMessage hooks build an instance, and
 * DecodeMessage then reads the base part of the frame followed by a fixed sequence of fields
 * through one shared Cursor that advances with every read. Out-of-range values are not rejected:
 * each is stored as read, and a range warning naming its bit span is added to the DecoderContext.
 * A bit-limited array of logical-channel entries and three flag-guarded blocks (UL SPS, DL SPS,
 * DRX) are decoded by nested element classes. When a block's flag is not 1, the cursor skips that
 * block's exact bit size so the fields after it stay aligned.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
    /// <summary>
    /// Logging implementation of a LG message.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(46144, typeof(LGLogMessage))]
    [Message(((MessageIdentity)(44096)))]
    [global::System.ComponentModel.DisplayName("LTE MAC Configuration Information")]
    public class LGLteMacConfigurationInformation : LGLogMessage
    {
        /// <summary>
        /// Backing store for LogicalChannelInfo. It stays null until DecodeMessage assigns the
        /// decoded list or the getter substitutes an empty collection.
        /// </summary>
        private ReadOnlyCollection< LGLteMacConfigurationInformation.LogicalChannelInfoElement > m_logicalChannelInfo;
        
        /// <summary>
        /// Read as a 32-bit little-endian value. DecodeMessage keeps any value but warns when it is
        /// above 1.
        /// </summary>
        private UInt32 m_systemState;
        
        /// <summary>
        /// Expected to be 0. DecodeMessage adds a ValueNonZero warning for any other value and
        /// still stores it.
        /// </summary>
        private UInt16 m_rntiType;
        
        /// <summary>
        /// Stored as read, because no range check is applied to this 16-bit value.
        /// </summary>
        private UInt16 m_rntiValue;
        
        /// <summary>
        /// Accepted values are 0 and 1. Anything larger is kept and reported.
        /// </summary>
        private UInt16 m_macDownlinkState;
        
        /// <summary>
        /// Accepted values are 0 through 5, a wider range than the downlink state allows.
        /// </summary>
        private UInt16 m_macUplinkState;
        
        /// <summary>
        /// Checked against 0..63 in DecodeMessage. A value such as 64 is stored and warned about.
        /// </summary>
        private UInt16 m_preambleId;
        
        /// <summary>
        /// Checked against 0..15 in DecodeMessage.
        /// </summary>
        private UInt16 m_rcsIndex;
        
        private byte m_numberOfPreambleGroupA;
        
        private byte m_message3SizeThreshold;
        
        private UInt16 m_message3PowerOffset;
        
        private byte m_rachNumberOfPreambles;
        
        private byte m_rachMaxRetransmissions;
        
        private byte m_prachSubFrame;
        
        private byte m_rachWindowSize;
        
        /// <summary>
        /// The only 32-bit unsigned field here with a lower bound: DecodeMessage accepts 8 through
        /// 64 inclusive.
        /// </summary>
        private UInt32 m_contentionResolutionTimer;
        
        /// <summary>
        /// Signed, so negative values decode as negative. Unlike MaxPower, it has no range check.
        /// </summary>
        private Int32 m_deltaPreambleMessage3;
        
        /// <summary>
        /// Signed 32-bit value, checked against -30..33 inclusive.
        /// </summary>
        private Int32 m_maxPower;
        
        private UInt32 m_message3MaxTransmissionNumber;
        
        private UInt16 m_evtadorTimer;
        
        private UInt16 m_retransmissionEvtadorTimer;
        
        private UInt16 m_maxSrTransmission;
        
        private UInt16 m_phrPeriodTimer;
        
        private UInt16 m_phrProhibitTimer;
        
        private UInt16 m_pathloss;
        
        private UInt16 m_taTimer;
        
        private UInt16 m_ttiBundle;
        
        private UInt16 m_maxTxNumber;
        
        /// <summary>
        /// Count byte taken from the frame that drives how many LogicalChannelInfo entries are
        /// decoded. The decode loop never goes past 32, whatever this holds.
        /// </summary>
        private byte m_numberOfLogicalChannels;
        
        /// <summary>
        /// Flag byte that decides whether m_optionalUlSps is decoded. Only the value 1 counts as
        /// present.
        /// </summary>
        private byte m_ulSpsIncluded;
        
        /// <summary>
        /// Remains null when UlSpsIncluded is anything other than 1, because DecodeMessage then
        /// only skips the block's bits.
        /// </summary>
        private LGLteMacConfigurationInformation.TagUlSps m_optionalUlSps;
        
        /// <summary>
        /// Flag byte for the DL SPS block. Only 1 causes TagDlSps to be decoded.
        /// </summary>
        private byte m_dlSpsIncluded;
        
        /// <summary>
        /// Remains null unless DlSpsIncluded was exactly 1.
        /// </summary>
        private LGLteMacConfigurationInformation.TagDlSps m_optionalDlSps;
        
        /// <summary>
        /// Flag byte for the DRX block. Only 1 causes TagDrx to be decoded.
        /// </summary>
        private byte m_drxIncluded;
        
        /// <summary>
        /// Remains null unless DrxIncluded was exactly 1.
        /// </summary>
        private LGLteMacConfigurationInformation.TagDrx m_optionalDrx;
        
        /// <summary>
        /// <para>
        /// Identifies a specific instance of a message in the <see cref="Message"/> hierarchy. If the message
        /// is created during decoding, this can be used to discriminate between different message types.
        /// </para>
        /// <para>
        /// This method calls the common constructor.
        /// </para>
        /// </summary>
        /// <param name="manager">
        /// An object used to navigate between messages in a <see cref="Session"/> object hierarchy.
        /// </param>
        /// <param name="cursor">
        /// An object used to set boundaries for decoding.
        /// </param>
        /// <param name="data">
        /// A byte array containing the encoded actual data from a <see cref="Frame"/>.
        /// </param>
        /// <param name="context">
        /// A <see cref="MessageIdentificationContext"/>.
        /// </param>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Default behavior of base class is followed.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteMacConfigurationInformation));
        }
        
        /// <summary>
        /// <para>
        /// Abstracts the creation of the message with <see cref="MessageIdentity"/>.
        /// </para>
        /// <para>
        /// This method calls the common constructor.
        /// </para>
        /// </summary>
        /// <param name="identity">
        /// The unique identity for the message, by which it may be found in a factory.
        /// </param>
        /// <param name="data">
        /// In this case, a parameter to the base class (unspecified here).
        /// </param>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Default behavior of base class is followed.
            return new LGLteMacConfigurationInformation(identity, data);
        }
        
        /// <summary>
        /// Defines a common constructor for the message using identity and data.
        /// </summary>
        protected LGLteMacConfigurationInformation(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>SystemState</c> element.
        /// </summary>
        public UInt32 SystemState
        {
            // Each scalar getter returns the decoded value, which is the type's default 0 until
            // DecodeMessage has run.
            get
            {
                return this.m_systemState;
            }
            // The setters are internal, so values are assigned by DecodeMessage within this
            // assembly; callers outside it can only read.
            internal set
            {
                this.m_systemState = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>RntiType</c> element.
        /// </summary>
        public UInt16 RntiType
        {
            get
            {
                return this.m_rntiType;
            }
            internal set
            {
                this.m_rntiType = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>RntiValue</c> element.
        /// </summary>
        public UInt16 RntiValue
        {
            get
            {
                return this.m_rntiValue;
            }
            internal set
            {
                this.m_rntiValue = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>MacDownlinkState</c> element.
        /// </summary>
        public UInt16 MacDownlinkState
        {
            get
            {
                return this.m_macDownlinkState;
            }
            internal set
            {
                this.m_macDownlinkState = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>MacUplinkState</c> element.
        /// </summary>
        public UInt16 MacUplinkState
        {
            get
            {
                return this.m_macUplinkState;
            }
            internal set
            {
                this.m_macUplinkState = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>PreambleId</c> element.
        /// </summary>
        public UInt16 PreambleId
        {
            get
            {
                return this.m_preambleId;
            }
            internal set
            {
                this.m_preambleId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>RcsIndex</c> element.
        /// </summary>
        public UInt16 RcsIndex
        {
            get
            {
                return this.m_rcsIndex;
            }
            internal set
            {
                this.m_rcsIndex = value;
            }
        }
        
        /// <summary>
        /// Number of preambles in group A.
        /// </summary>
        public byte NumberOfPreambleGroupA
        {
            get
            {
                return this.m_numberOfPreambleGroupA;
            }
            internal set
            {
                this.m_numberOfPreambleGroupA = value;
            }
        }
        
        /// <summary>
        /// Threshold of preambles in group A.
        /// </summary>
        public byte Message3SizeThreshold
        {
            get
            {
                return this.m_message3SizeThreshold;
            }
            internal set
            {
                this.m_message3SizeThreshold = value;
            }
        }
        
        /// <summary>
        /// Power offset group B.
        /// </summary>
        public UInt16 Message3PowerOffset
        {
            get
            {
                return this.m_message3PowerOffset;
            }
            internal set
            {
                this.m_message3PowerOffset = value;
            }
        }
        
        /// <summary>
        /// Number of Random Access Preambles.
        /// </summary>
        public byte RachNumberOfPreambles
        {
            get
            {
                return this.m_rachNumberOfPreambles;
            }
            internal set
            {
                this.m_rachNumberOfPreambles = value;
            }
        }
        
        /// <summary>
        /// Maximum number of Preamble transmission.
        /// </summary>
        public byte RachMaxRetransmissions
        {
            get
            {
                return this.m_rachMaxRetransmissions;
            }
            internal set
            {
                this.m_rachMaxRetransmissions = value;
            }
        }
        
        /// <summary>
        /// PRACH configuration information.
        /// </summary>
        public byte PrachSubFrame
        {
            get
            {
                return this.m_prachSubFrame;
            }
            internal set
            {
                this.m_prachSubFrame = value;
            }
        }
        
        /// <summary>
        /// Random access window size.
        /// </summary>
        public byte RachWindowSize
        {
            get
            {
                return this.m_rachWindowSize;
            }
            internal set
            {
                this.m_rachWindowSize = value;
            }
        }
        
        /// <summary>
        /// Contention resolution timer [ms].
        /// </summary>
        public UInt32 ContentionResolutionTimer
        {
            get
            {
                return this.m_contentionResolutionTimer;
            }
            internal set
            {
                this.m_contentionResolutionTimer = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>DeltaPreambleMessage3</c> element.
        /// </summary>
        public Int32 DeltaPreambleMessage3
        {
            get
            {
                return this.m_deltaPreambleMessage3;
            }
            internal set
            {
                this.m_deltaPreambleMessage3 = value;
            }
        }
        
        /// <summary>
        /// Maximum Tx power [dBm].
        /// </summary>
        public Int32 MaxPower
        {
            get
            {
                return this.m_maxPower;
            }
            internal set
            {
                this.m_maxPower = value;
            }
        }
        
        /// <summary>
        /// Max Trans number for Msg 3.
        /// </summary>
        public UInt32 Message3MaxTransmissionNumber
        {
            get
            {
                return this.m_message3MaxTransmissionNumber;
            }
            internal set
            {
                this.m_message3MaxTransmissionNumber = value;
            }
        }
        
        /// <summary>
        /// Buffer Status Report (EVTADOR) timer.
        /// </summary>
        public UInt16 EvtadorTimer
        {
            get
            {
                return this.m_evtadorTimer;
            }
            internal set
            {
                this.m_evtadorTimer = value;
            }
        }
        
        /// <summary>
        /// Retransmission EVTADOR Timer [subframe].
        /// </summary>
        public UInt16 RetransmissionEvtadorTimer
        {
            get
            {
                return this.m_retransmissionEvtadorTimer;
            }
            internal set
            {
                this.m_retransmissionEvtadorTimer = value;
            }
        }
        
        /// <summary>
        /// Max Scheduling Request (SR) transmission.
        /// </summary>
        public UInt16 MaxSrTransmission
        {
            get
            {
                return this.m_maxSrTransmission;
            }
            internal set
            {
                this.m_maxSrTransmission = value;
            }
        }
        
        /// <summary>
        /// Power Head Room report (PHR) periodic report timer [subframe].
        /// </summary>
        public UInt16 PhrPeriodTimer
        {
            get
            {
                return this.m_phrPeriodTimer;
            }
            internal set
            {
                this.m_phrPeriodTimer = value;
            }
        }
        
        /// <summary>
        /// Power Head Room report (PHR) prohibit timer.
        /// </summary>
        public UInt16 PhrProhibitTimer
        {
            get
            {
                return this.m_phrProhibitTimer;
            }
            internal set
            {
                this.m_phrProhibitTimer = value;
            }
        }
        
        /// <summary>
        /// The UE estimates the downlink path-loss.
        /// </summary>
        public UInt16 Pathloss
        {
            get
            {
                return this.m_pathloss;
            }
            internal set
            {
                this.m_pathloss = value;
            }
        }
        
        /// <summary>
        /// Time Alignment (TA) timer, value in milliseconds.
        /// </summary>
        public UInt16 TaTimer
        {
            get
            {
                return this.m_taTimer;
            }
            internal set
            {
                this.m_taTimer = value;
            }
        }
        
        /// <summary>
        /// TTI bundling support.
        /// </summary>
        public UInt16 TtiBundle
        {
            get
            {
                return this.m_ttiBundle;
            }
            internal set
            {
                this.m_ttiBundle = value;
            }
        }
        
        /// <summary>
        /// Range: [1..28].
        /// </summary>
        public UInt16 MaxTxNumber
        {
            get
            {
                return this.m_maxTxNumber;
            }
            internal set
            {
                this.m_maxTxNumber = value;
            }
        }
        
        /// <summary>
        /// Range: [0..32].
        /// </summary>
        public byte NumberOfLogicalChannels
        {
            get
            {
                return this.m_numberOfLogicalChannels;
            }
            internal set
            {
                this.m_numberOfLogicalChannels = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>LogicalChannelInfo</c> element.
        /// </summary>
        public ReadOnlyCollection< LGLteMacConfigurationInformation.LogicalChannelInfoElement > LogicalChannelInfo
        {
            get
            {
                // Lazily substitutes an empty read-only collection, so a caller reading before
                // DecodeMessage has assigned the list gets an empty sequence rather than null.
                if ((this.m_logicalChannelInfo == null))
                {
                    this.m_logicalChannelInfo = new ReadOnlyCollection< LGLteMacConfigurationInformation.LogicalChannelInfoElement >(new List< LGLteMacConfigurationInformation.LogicalChannelInfoElement >());
                }
                return this.m_logicalChannelInfo;
            }
            internal set
            {
                // DecodeMessage assigns through this setter. After decoding, the getter's null
                // check no longer fires.
                this.m_logicalChannelInfo = value;
            }
        }
        
        /// <summary>
        /// 1 if an Uplink Semi-Persistent Scheduling (UL SPS) configuration is included.
        /// </summary>
        public byte UlSpsIncluded
        {
            get
            {
                return this.m_ulSpsIncluded;
            }
            internal set
            {
                this.m_ulSpsIncluded = value;
            }
        }
        
        /// <summary>
        /// UL SPS configuration.
        /// </summary>
        public LGLteMacConfigurationInformation.TagUlSps OptionalUlSps
        {
            get
            {
                // Null unless DecodeMessage saw UlSpsIncluded equal to 1. Callers should check the
                // flag or test for null.
                return this.m_optionalUlSps;
            }
            internal set
            {
                this.m_optionalUlSps = value;
            }
        }
        
        /// <summary>
        /// Indicates if an DL SPS configuration is included.
        /// </summary>
        public byte DlSpsIncluded
        {
            get
            {
                return this.m_dlSpsIncluded;
            }
            internal set
            {
                this.m_dlSpsIncluded = value;
            }
        }
        
        /// <summary>
        /// DL SPS in PDSCH scheduling.
        /// </summary>
        public LGLteMacConfigurationInformation.TagDlSps OptionalDlSps
        {
            get
            {
                // Null unless DecodeMessage saw DlSpsIncluded equal to 1.
                return this.m_optionalDlSps;
            }
            internal set
            {
                this.m_optionalDlSps = value;
            }
        }
        
        /// <summary>
        /// Indicates if a DRX configuration is included.
        /// </summary>
        public byte DrxIncluded
        {
            get
            {
                return this.m_drxIncluded;
            }
            internal set
            {
                this.m_drxIncluded = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the <c>OptionalDrx</c> element.
        /// </summary>
        public LGLteMacConfigurationInformation.TagDrx OptionalDrx
        {
            get
            {
                // Null unless DecodeMessage saw DrxIncluded equal to 1.
                return this.m_optionalDrx;
            }
            internal set
            {
                this.m_optionalDrx = value;
            }
        }
        
        /// <summary>
        /// Declare how to decode the binary data.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base class decodes its part of the frame first, and every read below continues
            // from wherever it leaves the cursor. This call must stay first, or every offset
            // shifts.
            base.DecodeMessage(frame, cursor, context);
            // Each DataBitConverter read advances the shared cursor by the field's width, so the
            // order of these statements is the wire layout. Warnings compute the field's span
            // backwards from the new position: after a 32-bit read that leaves BitPosition at 160,
            // the span reported is 128 to 159.
            this.SystemState = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if ((this.SystemState > 1))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.SystemState, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            this.RntiType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.RntiType > 0))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.RntiType, FaultCodeMessageConstants.ValueNonZero, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            // RntiValue has no range check, so all 16-bit values are accepted.
            this.RntiValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MacDownlinkState = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.MacDownlinkState > 1))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.MacDownlinkState, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.MacUplinkState = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.MacUplinkState > 5))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.MacUplinkState, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.PreambleId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // As with every check in this method, an out-of-range PreambleId stays in the property
            // and is only reported. Decoding then continues with the next field.
            if ((this.PreambleId > 63))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.PreambleId, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.RcsIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.RcsIndex > 15))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.RcsIndex, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            // Single-byte fields use ToByteBigEndian. Byte order has no effect on one byte, so
            // each takes 8 bits, which matches the "- 8" spans used in their warnings.
            this.NumberOfPreambleGroupA = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Message3SizeThreshold = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // NumberOfPreambleGroupA, Message3SizeThreshold, Message3PowerOffset,
            // RachNumberOfPreambles and RachMaxRetransmissions are all stored without any range
            // check.
            this.Message3PowerOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.RachNumberOfPreambles = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RachMaxRetransmissions = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PrachSubFrame = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // PrachSubFrame is accepted from 0 to 15. The warning spans the 8 bits just read.
            if ((this.PrachSubFrame > 15))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.PrachSubFrame, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // RachWindowSize is stored as read, with no check.
            this.RachWindowSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ContentionResolutionTimer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // This is a closed range: 8 and 64 pass, while 7 or 65 add a warning over the 32 bits
            // just read.
            if (((this.ContentionResolutionTimer < 8) 
                        || (this.ContentionResolutionTimer > 64)))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.ContentionResolutionTimer, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            this.DeltaPreambleMessage3 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.MaxPower = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            // The bounds are inclusive and apply to the signed value. For example, -30 passes,
            // while -31 or 34 adds a warning.
            if (((this.MaxPower < -30) 
                        || (this.MaxPower > 33)))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.MaxPower, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            // Message3MaxTransmissionNumber and EvtadorTimer are stored without checks.
            this.Message3MaxTransmissionNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.EvtadorTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.RetransmissionEvtadorTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Accepted from 320 to 10240 inclusive, so a zero value here is reported.
            if (((this.RetransmissionEvtadorTimer < 320) 
                        || (this.RetransmissionEvtadorTimer > 10240)))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.RetransmissionEvtadorTimer, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            // MaxSrTransmission and PhrPeriodTimer are stored without checks.
            this.MaxSrTransmission = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PhrPeriodTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PhrProhibitTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // PhrProhibitTimer has no lower bound; only values above 1000 are reported.
            if ((this.PhrProhibitTimer > 1000))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.PhrProhibitTimer, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            // Pathloss is stored as read.
            this.Pathloss = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.TaTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // TaTimer values below 500 add a warning. Values of 500 and above are accepted with no
            // upper limit.
            if ((this.TaTimer < 500))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.TaTimer, FaultCodeMessageConstants.ValueNonZero, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.TtiBundle = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // TtiBundle is accepted only as 0 or 1.
            if ((this.TtiBundle > 1))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.TtiBundle, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.MaxTxNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // MaxTxNumber is accepted from 1 to 28, so 0 is reported just like 29.
            if (((this.MaxTxNumber < 1) 
                        || (this.MaxTxNumber > 28)))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.MaxTxNumber, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            // The count is expected to be at most 32. A larger count is reported, but it still
            // drives the loop below, which stops at 32 on its own.
            this.NumberOfLogicalChannels = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.NumberOfLogicalChannels > 32))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.NumberOfLogicalChannels, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Skips one byte between the count and the first channel entry. Removing this would
            // misalign every later field by 8 bits.
            cursor.Move(8);
            // Restricts reads to 3072 bits while the entries are decoded. That is exactly 32
            // entries of 96 bits each: four bytes plus two 32-bit words per
            // LogicalChannelInfoElement.
            cursor.PushBitLimit(3072);
            // The try/finally pops the limit even if an element's Decode throws, so the cursor is
            // not left bound by this limit for the reads that follow.
            try
            {
                // Capacity is min(32, count). For example, a count of 5 allocates 5 slots, and a
                // count of 200 allocates 32.
                global::System.Collections.Generic.List<LGLteMacConfigurationInformation.LogicalChannelInfoElement> tmpCollection_12 = new global::System.Collections.Generic.List<LGLteMacConfigurationInformation.LogicalChannelInfoElement>(((int)(global::System.Math.Min(32, (int)this.NumberOfLogicalChannels))));
                // Both conditions bound the loop. A count of 40 reads 32 entries, and a count of 0
                // reads none, leaving an empty list.
                for (int indexCounter_12 = 0; ((indexCounter_12 < 32) 
                            && (indexCounter_12 < this.NumberOfLogicalChannels)); indexCounter_12++)
                {
                    // A new element is created on each pass. Each Decode call consumes the next 96
                    // bits of the shared cursor, so entries keep wire order.
                    LogicalChannelInfoElement tmpValue_12 = new LogicalChannelInfoElement();
                    tmpValue_12.Decode(frame, cursor, context);
                    tmpCollection_12.Add(tmpValue_12);
                }
                // Wrapping the list read-only replaces any lazily created empty collection and
                // keeps callers from adding or removing entries.
                this.LogicalChannelInfo = new ReadOnlyCollection<global::NORRIRA.Decoder.Messages.LG.LGLteMacConfigurationInformation.LogicalChannelInfoElement>(tmpCollection_12);
            }
            // Pop bit limit.
            finally
            {
                // Pairs with the PushBitLimit above. Every push in this method must be matched by
                // exactly one pop.
                cursor.PopBitLimit();
            }
            // Flag byte for the UL SPS block. The values 0 and 1 are valid, and any other value is
            // reported.
            this.UlSpsIncluded = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.UlSpsIncluded > 1))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.UlSpsIncluded, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Only exactly 1 decodes the block. A flag of 0, or an invalid value such as 2, leaves
            // OptionalUlSps null and takes the skip branch.
            if ((this.UlSpsIncluded == 1))
            {
                TagUlSps tmpValue_13 = new TagUlSps();
                tmpValue_13.Decode(frame, cursor, context);
                this.OptionalUlSps = tmpValue_13;
            }
            else
            {
                // An absent UL SPS block still occupies 24 bits (one interval byte plus a 16-bit
                // release field). Skipping them keeps DlSpsIncluded aligned.
                cursor.Move(24);
            }
            // Flag byte for the DL SPS block, read right after the UL SPS bits whether they were
            // decoded or skipped.
            this.DlSpsIncluded = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.DlSpsIncluded > 1))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.DlSpsIncluded, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Written as != 1, but it splits the cases the same way as the UL SPS branch: anything
            // but 1 skips.
            if ((this.DlSpsIncluded != 1))
            {
                // 72 bits matches TagDlSps, which is one byte plus four 16-bit fields. The DRX
                // flag that follows depends on this exact width.
                cursor.Move(72);
            }
            else
            {
                TagDlSps tmpValue_14 = new TagDlSps();
                tmpValue_14.Decode(frame, cursor, context);
                this.OptionalDlSps = tmpValue_14;
            }
            // Flag byte for the DRX block, the last optional section of the record.
            this.DrxIncluded = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((((this.DrxIncluded < 0) 
                        || (this.DrxIncluded > 1)) 
                        && (this.DrxIncluded != 1)))
            {
                context.AddRangeFaultWarning(((Warning)(1)), this.DrxIncluded, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Only 1 decodes TagDrx. Otherwise OptionalDrx stays null.
            if ((this.DrxIncluded == 1))
            {
                TagDrx tmpValue_15 = new TagDrx();
                tmpValue_15.Decode(frame, cursor, context);
                this.OptionalDrx = tmpValue_15;
            }
            else
            {
                // 128 bits equals the eight 16-bit fields TagDrx.Decode would have consumed. After
                // either branch, the cursor sits at the same position.
                cursor.Move(128);
            }
        }
        
        /// <summary>
        /// Elementary Logical Channel Info.
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class LogicalChannelInfoElement
        {

            /// <summary>
            /// Fields of one channel entry, filled in wire order by Decode: four bytes followed by
            /// two 32-bit words.
            /// </summary>
            private byte m_radioBearerType;

            private byte m_logicalChannelId;
            
            private byte m_priority;
            
            private byte m_lcgId;
            
            /// <summary>
            /// Read as 32 bits, but Decode reports any value above 65535.
            /// </summary>
            private UInt32 m_priorityBitRate;
            
            /// <summary>
            /// Stored without any range check.
            /// </summary>
            private UInt32 m_bucketSizeDuration;
            
            /// <summary>
            /// Gets or sets the value of the <c>RadioBearerType</c> element.
            /// </summary>
            public byte RadioBearerType
            {
                get
                {
                    return this.m_radioBearerType;
                }
                internal set
                {
                    this.m_radioBearerType = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the <c>LogicalChannelId</c> element.
            /// </summary>
            public byte LogicalChannelId
            {
                get
                {
                    return this.m_logicalChannelId;
                }
                internal set
                {
                    this.m_logicalChannelId = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the <c>Priority</c> element.
            /// </summary>
            public byte Priority
            {
                get
                {
                    return this.m_priority;
                }
                internal set
                {
                    this.m_priority = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the <c>LcgId</c> element.
            /// </summary>
            public byte LcgId
            {
                get
                {
                    return this.m_lcgId;
                }
                internal set
                {
                    this.m_lcgId = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the <c>PriorityBitRate</c> element.
            /// </summary>
            public UInt32 PriorityBitRate
            {
                get
                {
                    return this.m_priorityBitRate;
                }
                internal set
                {
                    this.m_priorityBitRate = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the <c>BucketSizeDuration</c> element.
            /// </summary>
            public UInt32 BucketSizeDuration
            {
                get
                {
                    return this.m_bucketSizeDuration;
                }
                internal set
                {
                    this.m_bucketSizeDuration = value;
                }
            }
            
            /// <summary>
            /// Declare how to decode the binary data.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Reads four single bytes and then two little-endian 32-bit words, 96 bits per
                // entry. The parent's 3072-bit limit assumes this size, so adding a field here
                // also means changing that limit.
                this.RadioBearerType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // RadioBearerType is accepted only as 0 or 1.
                if ((this.RadioBearerType > 1))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.RadioBearerType, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.LogicalChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // LogicalChannelId is accepted from 0 to 31.
                if ((this.LogicalChannelId > 31))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.LogicalChannelId, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.Priority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Priority is accepted from 1 to 16. A value of 0 or 17 is reported but kept.
                if (((this.Priority < 1) 
                            || (this.Priority > 16)))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.Priority, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.LcgId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // LcgId is accepted from 0 to 3.
                if ((this.LcgId > 3))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.LcgId, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.PriorityBitRate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                // Although the field is 32 bits wide, values above 65535 are reported. The warning
                // covers the whole 32-bit span just read.
                if ((this.PriorityBitRate > 65535))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.PriorityBitRate, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 32, cursor.BitPosition - 1);
                }
                // This is the last field of the entry. After it, the cursor is 96 bits past where
                // this Decode began.
                this.BucketSizeDuration = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
        
        /// <summary>
        /// UL SPS information element.
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagUlSps
        {
            /// <summary>
            /// The block is an 8-bit interval followed by a 16-bit release field, 24 bits in total.
            /// That matches the skip DecodeMessage uses when the block is absent.
            /// </summary>
            private byte m_ulSpsInterval;
            
            private ushort m_ulSpsImplicitRelease;
            
            /// <summary>
            /// Gets or sets the value of the <c>UlSpsInterval</c> element.
            /// </summary>
            public byte UlSpsInterval
            {
                get
                {
                    return this.m_ulSpsInterval;
                }
                internal set
                {
                    this.m_ulSpsInterval = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the <c>UlSpsImplicitRelease</c> element.
            /// </summary>
            public ushort UlSpsImplicitRelease
            {
                get
                {
                    return this.m_ulSpsImplicitRelease;
                }
                internal set
                {
                    this.m_ulSpsImplicitRelease = value;
                }
            }
            
            /// <summary>
            /// Declare how to decode the binary data.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // UlSpsInterval is stored without a check.
                this.UlSpsInterval = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.UlSpsImplicitRelease = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // The early return covers 2 and 3, the only accepted values. A value of 0, 1 or
                // anything above 3 falls through to the warning.
                if (((this.UlSpsImplicitRelease >= 2) 
                            && (this.UlSpsImplicitRelease <= 3)))
                {
                    return;
                }
                // Reached only for rejected values. The span covers the 16 bits of
                // UlSpsImplicitRelease just read.
                context.AddRangeFaultWarning(((Warning)(1)), this.UlSpsImplicitRelease, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
        
        /// <summary>
        /// DL SPS information element.
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagDlSps
        {
            /// <summary>
            /// The block is one byte followed by four 16-bit fields, 72 bits in total, which
            /// matches DecodeMessage's skip when the block is absent.
            /// </summary>
            private byte m_dlSpsInterval;
            
            private ushort m_numerOfHarqProcesses;
            
            private ushort m_gapPattern;
            
            private ushort m_startSfn;
            
            private ushort m_startTti;
            
            /// <summary>
            /// Gets or sets the value of the <c>DlSpsInterval</c> element.
            /// </summary>
            public byte DlSpsInterval
            {
                get
                {
                    return this.m_dlSpsInterval;
                }
                internal set
                {
                    this.m_dlSpsInterval = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the <c>NumerOfHarqProcesses</c> element.
            /// </summary>
            public ushort NumerOfHarqProcesses
            {
                get
                {
                    return this.m_numerOfHarqProcesses;
                }
                internal set
                {
                    this.m_numerOfHarqProcesses = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of the <c>GapPattern</c> element.
            /// </summary>
            public ushort GapPattern
            {
                get
                {
                    return this.m_gapPattern;
                }
                internal set
                {
                    this.m_gapPattern = value;
                }
            }
            
            /// <summary>
            /// Range: [0 .. 1023].
            /// </summary>
            public ushort StartSfn
            {
                get
                {
                    return this.m_startSfn;
                }
                internal set
                {
                    this.m_startSfn = value;
                }
            }
            
            /// <summary>
            /// Range [0..9].
            /// </summary>
            public ushort StartTti
            {
                get
                {
                    return this.m_startTti;
                }
                internal set
                {
                    this.m_startTti = value;
                }
            }
            
            /// <summary>
            /// Declare how to decode the binary data.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // DlSpsInterval and NumerOfHarqProcesses are stored without range checks.
                this.DlSpsInterval = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.NumerOfHarqProcesses = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.GapPattern = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // GapPattern is accepted only as 0 or 1.
                if ((this.GapPattern > 1))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.GapPattern, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.StartSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // For example, 1023 passes and 1024 is reported.
                if ((this.StartSfn > 1023))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.StartSfn, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.StartTti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // For example, 9 passes and 10 is reported.
                if ((this.StartTti > 9))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.StartTti, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
        }
        
        /// <summary>
        /// DRX information element.
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagDrx
        {
            /// <summary>
            /// Eight 16-bit fields, 128 bits in total, matching the skip DecodeMessage uses when
            /// DRX is absent.
            /// </summary>
            private ushort m_drxOnDurationTimer;
            
            private ushort m_drxInactivityTimer;
            
            private ushort m_drxRetransmissionTimer;
            
            private ushort m_longDrxCycleOffset;
            
            private ushort m_longDrxCyclePeriod;
            
            private ushort m_shortDrxCommand;
            
            private ushort m_shortDrxCyclePeriod;
            
            private ushort m_shortDrxCycleTimer;
            
            /// <summary>
            /// DRX on duration timer.
            /// Range: [1..200].
            /// </summary>
            public ushort DrxOnDurationTimer
            {
                get
                {
                    return this.m_drxOnDurationTimer;
                }
                internal set
                {
                    this.m_drxOnDurationTimer = value;
                }
            }
            
            /// <summary>
            /// Range: [1..2560].
            /// </summary>
            public ushort DrxInactivityTimer
            {
                get
                {
                    return this.m_drxInactivityTimer;
                }
                internal set
                {
                    this.m_drxInactivityTimer = value;
                }
            }
            
            /// <summary>
            /// DRX retransmission timer.
            /// Range: [1..33].
            /// </summary>
            public ushort DrxRetransmissionTimer
            {
                get
                {
                    return this.m_drxRetransmissionTimer;
                }
                internal set
                {
                    this.m_drxRetransmissionTimer = value;
                }
            }
            
            /// <summary>
            /// Range: [1..2599].
            /// </summary>
            public ushort LongDrxCycleOffset
            {
                get
                {
                    return this.m_longDrxCycleOffset;
                }
                internal set
                {
                    this.m_longDrxCycleOffset = value;
                }
            }
            
            /// <summary>
            /// Range: [10..2560].
            /// </summary>
            public ushort LongDrxCyclePeriod
            {
                get
                {
                    return this.m_longDrxCyclePeriod;
                }
                internal set
                {
                    this.m_longDrxCyclePeriod = value;
                }
            }
            
            /// <summary>
            /// Range: [0..1].
            /// </summary>
            public ushort ShortDrxCommand
            {
                get
                {
                    return this.m_shortDrxCommand;
                }
                internal set
                {
                    this.m_shortDrxCommand = value;
                }
            }
            
            /// <summary>
            /// Range: [2..640].
            /// </summary>
            public ushort ShortDrxCyclePeriod
            {
                get
                {
                    return this.m_shortDrxCyclePeriod;
                }
                internal set
                {
                    this.m_shortDrxCyclePeriod = value;
                }
            }
            
            /// <summary>
            /// Range: [2..10240].
            /// </summary>
            public ushort ShortDrxCycleTimer
            {
                get
                {
                    return this.m_shortDrxCycleTimer;
                }
                internal set
                {
                    this.m_shortDrxCycleTimer = value;
                }
            }
            
            /// <summary>
            /// Declare how to decode the binary data.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Each of the eight little-endian reads is followed by its own inclusive range
                // check. A failing value is kept and reported over its 16 bits.
                this.DrxOnDurationTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // For example, 0 and 201 are reported, while 1 and 200 pass.
                if (((this.DrxOnDurationTimer < 1) 
                            || (this.DrxOnDurationTimer > 200)))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.DrxOnDurationTimer, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.DrxInactivityTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (((this.DrxInactivityTimer < 1) 
                            || (this.DrxInactivityTimer > 2560)))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.DrxInactivityTimer, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.DrxRetransmissionTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (((this.DrxRetransmissionTimer < 1) 
                            || (this.DrxRetransmissionTimer > 33)))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.DrxRetransmissionTimer, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.LongDrxCycleOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // The upper bound of 2599 is above LongDrxCyclePeriod's 2560. Each is checked on
                // its own, with no check between them.
                if (((this.LongDrxCycleOffset < 1) 
                            || (this.LongDrxCycleOffset > 2599)))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.LongDrxCycleOffset, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.LongDrxCyclePeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // The lower bound is 10, so any period from 0 through 9 is reported.
                if (((this.LongDrxCyclePeriod < 10) 
                            || (this.LongDrxCyclePeriod > 2560)))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.LongDrxCyclePeriod, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.ShortDrxCommand = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // ShortDrxCommand is accepted only as 0 or 1.
                if ((this.ShortDrxCommand > 1))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.ShortDrxCommand, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.ShortDrxCyclePeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // The lower bound is 2, so 0 and 1 are reported.
                if (((this.ShortDrxCyclePeriod < 2) 
                            || (this.ShortDrxCyclePeriod > 640)))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.ShortDrxCyclePeriod, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.ShortDrxCycleTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // This is the last DRX field and the last read of the whole record.
                if (((this.ShortDrxCycleTimer < 2) 
                            || (this.ShortDrxCycleTimer > 10240)))
                {
                    context.AddRangeFaultWarning(((Warning)(1)), this.ShortDrxCycleTimer, FaultCodeMessageConstants.ValueOutOfRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
        }
    }
}
