namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    #region Class QualcommDplSetInterfaceLoggingResponse ...

    /// <summary>
    /// Response to a request setting the logging mask for a specific interface on the user-mode processor.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommDplSetInterfaceLoggingResponse)]
    [ParentMessage(new UInt16[] { 42, 4 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [DisplayName("DPL Set Interface Logging Response")]
    [Serializable]
    public class QualcommDplSetInterfaceLoggingResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        #region Classes

        #region Class IidArrayElement ...

        /// <summary>
        /// Element of the interface id array.<br />
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class IidArrayElement
        {
            #region Fields

            private Byte m_instance;
            private Byte m_protocolId;
            private Byte m_interfaceNameId;
            private Byte m_lBit;
            private Byte m_direction;
            private Byte m_fBit;
            private UInt32 m_linkType;

            #endregion Fields

            #region Property accessors

            /// <summary>
            /// Gets the instance.
            /// </summary>
            public Byte Instance
            {
                get
                {
                    return this.m_instance;
                }
                internal set
                {
                    this.m_instance = value;
                }
            }

            /// <summary>
            /// Gets the protocol id.
            /// </summary>
            public Byte ProtocolId
            {
                get
                {
                    return this.m_protocolId;
                }
                internal set
                {
                    this.m_protocolId = value;
                }
            }

            /// <summary>
            /// Gets the interface name id.
            /// </summary>
            public Byte InterfaceNameId
            {
                get
                {
                    return this.m_interfaceNameId;
                }
                internal set
                {
                    this.m_interfaceNameId = value;
                }
            }

            /// <summary>
            /// Gets the L bit.
            /// </summary>
            public Byte LBit
            {
                get
                {
                    return this.m_lBit;
                }
                internal set
                {
                    this.m_lBit = value;
                }
            }

            /// <summary>
            /// Gets the direction.
            /// </summary>
            public Byte Direction
            {
                get
                {
                    return this.m_direction;
                }
                internal set
                {
                    this.m_direction = value;
                }
            }

            /// <summary>
            /// Gets the F bit.
            /// </summary>
            public Byte FBit
            {
                get
                {
                    return this.m_fBit;
                }
                internal set
                {
                    this.m_fBit = value;
                }
            }

            /// <summary>
            /// Gets the link type.
            /// </summary>
            public UInt32 LinkType
            {
                get
                {
                    return this.m_linkType;
                }
                internal set
                {
                    this.m_linkType = value;
                }
            }

            #endregion
            #region Method - Decode

            /// <summary> Decoding method</summary>
            /// <param name="frame">Data frame associated with the decoder.</param>
            /// <param name="cursor">Cursor associated with the data.</param>
            /// <param name="context">DecoderContext associated with the decoder.</param>
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                Instance = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                ProtocolId = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                InterfaceNameId = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                LBit = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Direction = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                FBit = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(5);
                LinkType = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }

            #endregion Method - Decode

            /// <summary>Constructor used to apply inheritance</summary>
            public IidArrayElement()
            {
            }
        }

        #endregion Class IidArrayElement ...

        #endregion Classes

        #region Fields

        private ReadOnlyCollection<IidArrayElement> m_iidArray;
        private Byte m_interfaceNameId;
        private Byte m_numberIIDs;

        #endregion Fields

        #region Methods

        #region Static methods

        /// <summary>[INTERNAL] Method called by the decoder to identify a message</summary>
        /// <param name="manager">The hierarchy manager associated with the decoder.</param>
        /// <param name="cursor">The current position in the data associated with the decoder.</param>
        /// <param name="data">The data frame associated with the decoder.</param>
        /// <param name="context">The message identification context associated with the decoder.</param>
        /// <returns>The identified message object.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDplSetInterfaceLoggingResponse));
        }

        /// <summary> Method called by factory to create incoming message</summary>
        /// <param name="identity">Message resource indetity.</param>
        /// <param name="data">Message data in frame to identify from.</param>
        /// <returns>Message object if identified, otherwise null</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommDplSetInterfaceLoggingResponse(identity, data);
        }

        #endregion Static methods

        #region Constructor

        /// <summary>Default constructor for apply inheritance</summary>
        /// <param name="identity">Message resource indetity.</param>
        /// <param name="data">Message data in frame to decode from.</param>
        protected QualcommDplSetInterfaceLoggingResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        #endregion Constructor

        #region Property accessors

        /// <summary>Gets the interface name id.</summary>
        public Byte InterfaceNameId
        {
            get
            {
                return this.m_interfaceNameId;
            }
            internal set
            {
                this.m_interfaceNameId = value;
            }
        }

        /// <summary>Gets the number of interface ids.</summary>
        public Byte NumberIIDs
        {
            get
            {
                return this.m_numberIIDs;
            }
            internal set
            {
                this.m_numberIIDs = value;
            }
        }

        /// <summary>Gets the interface id array.</summary>
        public ReadOnlyCollection<IidArrayElement> IidArray
        {
            get
            {
                if (m_iidArray == null)
                {
                    m_iidArray = new ReadOnlyCollection<IidArrayElement>(new List<IidArrayElement>());
                }
                return this.m_iidArray;
            }
            internal set
            {
                this.m_iidArray = value;
            }
        }

        #endregion

        #region Method - DecodeMessage

        /// <summary>Method used to decode message</summary>
        /// <param name="frame">DataFrame associated with the decoder.</param>
        /// <param name="cursor">Current cursor position in the data.</param>
        /// <param name="context">Decoding context associated with the decoder.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            InterfaceNameId = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            NumberIIDs = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            int arraySize = NumberIIDs > 256 ? 256 : NumberIIDs;

            List<IidArrayElement> iidArrayval = new List<IidArrayElement>(arraySize);

            for (int i = 0; i < NumberIIDs && i < 256; i++)
            {
                IidArrayElement valiidArray = new IidArrayElement();
                valiidArray.Decode(frame, cursor, context);
                iidArrayval.Add(valiidArray);
            }
            IidArray = new ReadOnlyCollection<IidArrayElement>(iidArrayval);
        }

        #endregion Method - DecodeMessage

        #endregion Methods
    }

    #endregion Class QualcommDplSetInterfaceLoggingResponse ...
}
