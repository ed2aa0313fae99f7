namespace NORRIRA.Decoder.Messages.Mtr
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class: MtrEventData
    /// </summary>
    [Message(MessageIdentity.MtrEventData)]
    [ParentMessage(MtrRevisionRange.Rev6000AndUp, typeof(MtrRecord))]
    [System.ComponentModel.DisplayName("Event Data")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class MtrEventData : MtrRecord
    {
        // Primitives
        private IeMtrDate mtrDate;
        private IeMtrTime mtrTime;
        private IeEventType eventType;
        private IeChannelDescriptionValidity channelDescriptionValidityServing;
        private IeMtrChannelDescription optionalServingChannelDescription;
        private IeChannelDescriptionValidity channelDescriptionValidityTarget;
        private byte speechVersion;
        private IeMtrChannelDescription optionalTargetChannelDescription;
        private IeCellPointer cellPointerServing;
        private IeCellPointer cellPointerTarget;
        private byte msRevision;
        private byte msFrequencyCapability;
        private byte timeslotNumberDisturbed;
        private byte hasAdditionalEventData;
        private IeEventDataAdditional optionalEventDataAdditional;

        /// <summary>
        /// Identifies the message
        /// </summary>
        /// <param name="manager">Online hierarchy manager</param>
        /// <param name="cursor">Cursor defining the start of the frame</param>
        /// <param name="data">The frame</param>
        /// <param name="context">The context of this identification</param>
        /// <returns>A newly created DecodedMessage</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MtrEventData));
        }

        /// <summary>
        /// Creates an instace of this exact message
        /// </summary>
        /// <param name="identity">The MessageIdentity for the to be created instance</param>
        /// <param name="data">The frame</param>
        /// <returns>MtrEventData</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MtrEventData(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the MtrEventData class.
        /// Made protected to disable the compiler from creating a
        /// default constructor. The default constructor shall be
        /// used by the framework, only.
        /// </summary>
        /// <param name="identity"> The message identity. </param>
        /// <param name="data"> The frame. </param>
        protected MtrEventData(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        } // constructor

#region Vector Entries
        /// <summary>
        /// Date of measurement
        /// </summary>
        public IeMtrDate MtrDate
        {
            get
            {
                return this.mtrDate;
            }
            internal set
            {
                this.mtrDate = value;
            }
        } // MtrDate

        /// <summary>
        /// Time of measurement
        /// </summary>
        public IeMtrTime MtrTime
        {
            get
            {
                return this.mtrTime;
            }
            internal set
            {
                this.mtrTime = value;
            }
        } // MtrTime

        /// <summary>
        /// Type of event being described
        /// </summary>
        public IeEventType EventType
        {
            get
            {
                return this.eventType;
            }
            internal set
            {
                this.eventType = value;
            }
        } // EventType

        /// <summary>
        /// Validity of optionalServingChannelDescription
        /// </summary>
        public IeChannelDescriptionValidity ChannelDescriptionValidityServing
        {
            get
            {
                return this.channelDescriptionValidityServing;
            }
            internal set
            {
                this.channelDescriptionValidityServing = value;
            }
        } // ChannelDescriptionValidityServing

        /// <summary>
        /// The serving pos
        /// </summary>
        public IeMtrChannelDescription OptionalServingChannelDescription
        {
            get
            {
                return this.optionalServingChannelDescription;
            }
            internal set
            {
                this.optionalServingChannelDescription = value;
            }
        } // OptionalServingChannelDescription

        /// <summary>
        /// Validity of optionalTargetChannelDescription
        /// </summary>
        public IeChannelDescriptionValidity ChannelDescriptionValidityTarget
        {
            get
            {
                return this.channelDescriptionValidityTarget;
            }
            internal set
            {
                this.channelDescriptionValidityTarget = value;
            }
        } // ChannelDescriptionValidityTarget

        /// <summary>
        /// Speech version
        /// </summary>
        public byte SpeechVersion
        {
            get
            {
                return this.speechVersion;
            }
            internal set
            {
                this.speechVersion = value;
            }
        } // SpeechVersion

        /// <summary>
        /// The target pos, set or not depending on the channelDescriptionValidityTarget
        /// </summary>
        public IeMtrChannelDescription OptionalTargetChannelDescription
        {
            get
            {
                return this.optionalTargetChannelDescription;
            }
            internal set
            {
                this.optionalTargetChannelDescription = value;
            }
        } // OptionalTargetChannelDescription

        /// <summary>
        /// Cell Pointer Serving
        /// </summary>
        public IeCellPointer CellPointerServing
        {
            get
            {
                return this.cellPointerServing;
            }
            internal set
            {
                this.cellPointerServing = value;
            }
        } // CellPointerServing

        /// <summary>
        /// Cell Pointer Target
        /// </summary>
        public IeCellPointer CellPointerTarget
        {
            get
            {
                return this.cellPointerTarget;
            }
            internal set
            {
                this.cellPointerTarget = value;
            }
        } // CellPointerTarget

        /// <summary>
        /// MS type - rev 1 or rev 2
        /// </summary>
        public byte MsRevision
        {
            get
            {
                return this.msRevision;
            }
            internal set
            {
                this.msRevision = value;
            }
        } // MsRevision

        /// <summary>
        /// Frequency capability of MS
        /// </summary>
        public byte MsFrequencyCapability
        {
            get
            {
                return this.msFrequencyCapability;
            }
            internal set
            {
                this.msFrequencyCapability = value;
            }
        } // MsFrequencyCapability

        /// <summary>
        /// TS disturbed by TA on FACCH. TS number given by arfcnAssigned TSN = 0-7 or FF for unknown
		/// Rev 6650 onwards: Observed TS - when VAS > 12
        /// </summary>
        public byte TimeslotNumberDisturbed
        {
            get
            {
                return this.timeslotNumberDisturbed;
            }
            internal set
            {
                this.timeslotNumberDisturbed = value;
            }
        } // TimeslotNumberDisturbed

        /// <summary>
        /// 0 - No Data, 1 - Data
        /// 0 = no additional event data present, 1 = additional event data present (OptionalEventDataAdditional is set).
        /// </summary>
        public byte HasAdditionalEventData
        {
            get
            {
                return this.hasAdditionalEventData;
            }
            internal set
            {
                this.hasAdditionalEventData = value;
            }
        } // HasAdditionalEventData

        /// <summary>
        /// The optional event data additional, set or not depending on HasAdditionalEventData.
        /// </summary>
        public IeEventDataAdditional OptionalEventDataAdditional
        {
            get
            {
                return this.optionalEventDataAdditional;
            }
            internal set
            {
                this.optionalEventDataAdditional = value;
            }
        } // OptionalEventDataAdditional
#endregion // Vector Entries

        /// <summary>
        /// Decode the message
        /// </summary>
        /// <param name="frame">The frame</param>
        /// <param name="cursor">Cursor defining the start of the message</param>
        /// <param name="context">The context of this decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeMtrDate imd = new IeMtrDate();
            imd.Decode(frame, cursor, context);
            MtrDate = imd;

            IeMtrTime imt = new IeMtrTime();
            imt.Decode(frame, cursor, context);
            MtrTime = imt;

            IeEventType evt = new IeEventType();
            evt.Decode(frame, cursor, context);
            EventType = evt;

            IeChannelDescriptionValidity icdval = new IeChannelDescriptionValidity();
            icdval.Decode(frame, cursor, context);
            ChannelDescriptionValidityServing = icdval;

            // Workaround #1: skip 16 bits.
            cursor.Move(16);

            // Conditional on ChannelDescriptionValidityServing
            cursor.PushBitLimit(40);
            try
            {
                if (ChannelDescriptionValidityServing.Valid == 1)
                {
                    IeMtrChannelDescription imcd = new IeMtrChannelDescription();
                    imcd.Decode(frame, cursor, context);
                    OptionalServingChannelDescription = imcd;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }

            IeChannelDescriptionValidity icdval2 = new IeChannelDescriptionValidity();
            icdval2.Decode(frame, cursor, context);
            ChannelDescriptionValidityTarget = icdval2;

            // Workaround #2: skip 9 bits.
            cursor.Move(8);
            cursor.Move(1);

            SpeechVersion = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

            // Conditional on ChannelDescriptionValidityTarget
            cursor.PushBitLimit(40);
            try
            {
                if (ChannelDescriptionValidityTarget.Valid == 1)
                {
                    IeMtrChannelDescription imcd = new IeMtrChannelDescription();
                    imcd.Decode(frame, cursor, context);
                    OptionalTargetChannelDescription = imcd;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }

            IeCellPointer icp;
            icp = new IeCellPointer();
            icp.Decode(frame, cursor, context, MtrFileRevision);
            CellPointerServing = icp;

            icp = new IeCellPointer();
            icp.Decode(frame, cursor, context, MtrFileRevision);
            CellPointerTarget = icp;

            MsRevision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MsFrequencyCapability = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(24);

            // TimeslotNumberDisturbed is a byte, not a bit!
            TimeslotNumberDisturbed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Workaround #3: skip 25 bytes.
            cursor.Move(200);

            // HasAdditionalEventData is a byte, not a bit!
            HasAdditionalEventData = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            // Conditional on HasAdditionalEventData
            if (HasAdditionalEventData == 1)
            {
                IeEventDataAdditional ieEventDataAdditional = new IeEventDataAdditional();
                ieEventDataAdditional.Decode(frame, cursor, context, MtrFileRevision, EventType.EventCode);
                OptionalEventDataAdditional = ieEventDataAdditional;
            }
        } // DecodeMessage
    } // MtrEventData
} // NORRIRA.Decoder.Messages.Mtr
