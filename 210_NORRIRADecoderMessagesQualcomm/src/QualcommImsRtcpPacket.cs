namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// A QualcommImsRtcpPacket class constitute a model of a RTCP packet. Sample: 0x1807 (0x156A)
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommImsRtcpPacket)]
    [ParentMessage(0x156A, typeof(QualcommLogrecordMessage))]
    [MessagePath("Mode Reports;Qualcomm;IMS")]
    [DisplayName("RTCP Packet")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommImsRtcpPacket:
        QualcommLogrecordMessage
    {
        #region Public methods

        /// <summary>
        /// Method for identifying this message in a particular hierarchy.
        /// </summary>
        /// <param name="manager">A DecodedMessage RootHierarchyManager to use in case of
        /// references to other messages.</param>
        /// <param name="cursor">An object containing the current parsing information.</param>
        /// <param name="data">The DataFrame containing the bytes to parse.</param>
        /// <param name="context">A MessageIdentificationContext object that can be used to gather information
        /// about this message's position when identifying.</param>
        /// <returns>A DecodedMessage instance of this type or null if this message does not match.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommImsRtcpPacket));
        }

        /// <summary>
        /// Method for instantiating this object using its' protected constructor. It is called from within the
        /// Decode methods in order to create an initial Message with identity and frame but w/o values.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The Frame that caused this message  to be created.</param>
        /// <returns>Instance of QualcommImsRtcpPacket.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommImsRtcpPacket(identity, data);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The QualcommImsRtcpPacket constructor needed when sub classes are present. This constructor should then be used when initializing.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The frame that caused this message.</param>
        protected QualcommImsRtcpPacket(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property for accessing the RTP Version information element.
        /// </summary>
        public byte Version { get; internal set; }

        /// <summary>
        /// Property for accessing the Version2 Optional information element.
        /// </summary>
        public QualcommImsRtcpPacket.TagVer2 OptionalVer2 { get; internal set; }

        /// <summary>
        /// Property for accessing the Version3 Optional information element.
        /// </summary>
        public QualcommImsRtcpPacket.TagVer3 OptionalVer3 { get; internal set; }

        /// <summary>
        /// Property for accessing the Version4 Optional  information element.
        /// </summary>
        public QualcommImsRtcpPacket.TagVer4 OptionalVer4 { get; internal set; }
        #endregion

        #region Protected/Internal methods

        /// <summary>
        /// Method for decoding message from DataFrame.
        /// </summary>
        /// <param name="frame">DataFrame containing the message.</param>
        /// <param name="cursor">The Cursor used for decoding.</param>
        /// <param name="context">The DecoderContext Manager used for decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = frame.Data.ToByteBigEndian(cursor);
            if (this.Version < 1 || this.Version > 4)
            {
                context.AddRangeFaultWarning("Invalid Version value detected: {0}, starting bit: {1}, ending bit: {2}, DataFrame take in the position: {3}", Version, string.Empty, ((cursor.BitPosition - 8)), (cursor.BitPosition - 1));
            }

            if (this.Version <= 2)
            {
                TagVer2 ver2 = new TagVer2();
                ver2.Decode(frame, cursor, context);
                this.OptionalVer2 = ver2;
            }
            else if (this.Version == 3)
            {
                TagVer3 ver3 = new TagVer3();
                ver3.Decode(frame, cursor, context);
                this.OptionalVer3 = ver3;
            }
            else if (this.Version == 4)
            {
                TagVer4 ver4 = new TagVer4();
                ver4.Decode(frame, cursor, context);
                this.OptionalVer4 = ver4;
            }
        }

        #endregion
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer2
        {
            #region Properties
            /// <summary>
            /// Property for accessing the RTPDirection information element of the version 2.0 of the RTCP packet.
            /// </summary>
            public RtpMessageDirection RtpMessageDirection { get; internal set; }

            /// <summary>
            /// Property for accessing the RTPType information element of the version 2.0 of the RTCP packet.
            /// </summary>
            public RtpType RtpType { get; internal set; }

            #endregion
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int value = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                this.RtpMessageDirection = (RtpMessageDirection)value;

                int value2 = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                this.RtpType = (RtpType)value2;
            }

            #endregion
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer3
        {
            #region Properties
            /// <summary>
            /// Property for accessing the RTPDirection information element of the version 3 of the RTCP packet.
            /// </summary>
            public RtpMessageDirection RtpMessageDirection { get; internal set; }

            /// <summary>
            /// Property for accessing the RTPType information element of the version 3 of the RTCP packet.
            /// </summary>
            public RtpType RtpType { get; internal set; }

            /// <summary>
            /// Property for accessing the CodecType information element of the version 3 of the RTCP packet.
            /// </summary>
            public CodecType CodecType { get; internal set; }
            #endregion
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int value = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                this.RtpMessageDirection = (RtpMessageDirection)value;

                int value2 = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                this.RtpType = (RtpType)value2;

                int value3 = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                this.CodecType = (CodecType)value3;
            }

            #endregion
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer4
        {
            #region Properties
            /// <summary>
            /// Property for accessing the RTPDirection information element of the version 4 of the RTCP packet.
            /// </summary>
            public RtpMessageDirection3Bit RtpMessageDirection3Bit { get; internal set; }

            /// <summary>
            /// Property for accessing the RTPType information element of the version 4 of the RTCP packet.
            /// </summary>
            public RtpRatType RtpRatType { get; internal set; }

            /// <summary>
            /// Property for accessing the MsgType information element of the version 4 of the RTCP packet.
            /// </summary>
            public MsgType MsgType { get; internal set; }

            /// <summary>
            /// Property for accessing the CodecType information element of the version 4 of the RTCP packet.
            /// </summary>
            public CodecType CodecType { get; internal set; }
            #endregion

            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int value = (int)frame.Data.ToUInt32BigEndian(cursor, 3);
                this.RtpMessageDirection3Bit = (RtpMessageDirection3Bit)value;

                int value2 = (int)frame.Data.ToUInt32BigEndian(cursor, 5);
                this.RtpRatType = (RtpRatType)value2;

                int value3 = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                this.MsgType = (MsgType)value3;

                int value4 = (int)frame.Data.ToUInt32BigEndian(cursor, 8);
                this.CodecType = (CodecType)value4;
            }

            #endregion
        }
    }
}
