namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Provides an abstraction over a <see cref="TvpRequestAcknowledge"/>.
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.Tup.GenericIframe"/>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.TvpIframe)]
    [DisplayName("TVP I_Frame")]
    [ParentMessage(new byte[] { 0x0A, 0x00 }, typeof(GenericIframe))]
    public class TvpRequestAcknowledge : GenericIframe
    {
        #region Private Data Members
        /// <summary>
        /// member data variable populated from GeneralMswHigh
        /// </summary>
        private byte generalMswHigh = 0;

        /// <summary>
        /// member data variable populated from DataId
        /// </summary>
        private byte dataId = 0;

        /// <summary>
        /// member data variable populated from finalDestinationNode
        /// </summary>
        private byte finalDestinationNodeValue = 0;

        /// <summary>
        /// member data variable populated from GeneralMswLow
        /// </summary>
        private byte generalMswLow = 0;

        /// <summary>
        /// member data variable populated from ProbeMode
        /// </summary>
        private byte probeMode = 0;

        /// <summary>
        /// member data variable populated from SeqNo
        /// </summary>
        private byte seqNo = 0;

        /// <summary>
        /// member data variable populated from ProbeId
        /// </summary>
        private ushort probeId = 0;

        /// <summary>
        /// member data variable populated from TagREQ
        /// </summary>
        private TagREQ tagREQ;

        /// <summary>
        /// member data variable populated from TagRSP
        /// </summary>
        private TagRSP tagRSP;

        /// <summary>
        /// member data variable populated from tail2
        /// </summary>
        private byte tail2Value;

        #endregion

        #region Constructors   
        /// <summary>   
        /// Identify Message.
        /// </summary>
        /// <param name="manager">Hierarchy Manager instance for managing current message.</param>
        /// <param name="cursor">Cursor object for processing current frame.</param>
        /// <param name="data">Frame instance containing the data to be decoded.</param>
        /// <param name="context">Message Identification Context instance.</param>
        /// <returns>copy of TvpRequestAcknowledge</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRequestAcknowledge));
        }

        /// <summary>   
        /// Create New Message.    
        /// </summary> 
        /// <param name="identity">Identity instance.</param>  
        /// <param name="data">Frame instance.</param>  
        /// <returns>TvpRequestAcknowledge current object</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpRequestAcknowledge(identity, data);
        }

        /// <summary>   
        /// Prevents a default instance of the TvpRequestAcknowledge class from being created. 
        /// </summary>  
        /// <param name="identity">Identity instance.</param> 
        /// <param name="data">Frame instance.</param>  
        protected TvpRequestAcknowledge(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the GeneralMswHigh via IE.
        /// </summary>
        public byte GeneralMswHigh
        {
            get
            {
                return this.generalMswHigh;
            }

            internal set
            {
                this.generalMswHigh = value;
            }
        }

        /// <summary>
        /// Gets or sets the DataId via IE.
        /// </summary>
        public byte DataId
        {
            get
            {
                return this.dataId;
            }

            internal set
            {
                this.dataId = value;
            }
        }

        /// <summary>
        /// Gets or sets the finalDestinationNode via IE.
        /// </summary>
        public byte finalDestinationNode
        {
            get
            {
                return this.finalDestinationNodeValue;
            }

            internal set
            {
                this.finalDestinationNodeValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the GeneralMswLow via IE.
        /// </summary>
        public byte GeneralMswLow
        {
            get
            {
                return this.generalMswLow;
            }

            internal set
            {
                this.generalMswLow = value;
            }
        }

        /// <summary>
        /// Gets or sets the ProbeMode via IE.
        /// </summary>
        public byte ProbeMode
        {
            get
            {
                return this.probeMode;
            }

            internal set
            {
                this.probeMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the SeqNo via IE.
        /// </summary>
        public byte SeqNo
        {
            get
            {
                return this.seqNo;
            }

            internal set
            {
                this.seqNo = value;
            }
        }

        /// <summary>
        /// Gets or sets the ProbeId via IE.
        /// </summary>
        public ushort ProbeId
        {
            get
            {
                return this.probeId;
            }

            internal set
            {
                this.probeId = value;
            }
        }

        /// <summary>
        /// Gets or sets the OptionalREQ.
        /// </summary>
        public TagREQ OptionalREQ
        {
            get
            {
                return this.tagREQ;
            }

            internal set
            {
                this.tagREQ = value;
            }
        }

        /// <summary>
        /// Gets or sets the OptionalRSP.
        /// </summary>
        public TagRSP OptionalRSP
        {
            get
            {
                return this.tagRSP;
            }

            internal set
            {
                this.tagRSP = value;
            }
        }

        /// <summary>
        /// Gets or sets the tail2 via IE.
        /// </summary>
        public byte tail2
        {
            get
            {
                return this.tail2Value;
            }

            internal set
            {
                this.tail2Value = value;
            }
        }

        #endregion

        #region Public APIs
        /// <summary>
        /// The Decode Message.
        /// </summary>
        /// <param name="frame">Message related frame.</param>
        /// <param name="cursor">data container cursor.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            GeneralMswHigh = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DataId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.finalDestinationNode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            GeneralMswLow = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            ProbeMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SeqNo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ProbeId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (DataId == 1)
            {
                TagREQ tagREQ = new TagREQ();
                tagREQ.Decode(frame, cursor, context);
                OptionalREQ = tagREQ;
            }
            else
            {
                TagRSP tagRSP = new TagRSP();
                tagRSP.Decode(frame, cursor, context);
                OptionalRSP = tagRSP;
            }

            tail2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion //// PublicAPI

        #region OptionalTag Members

        /// <summary>
        /// Defines the <see cref="TagREQ" />
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagREQ
        {
            #region Private Data Members
            /// <summary>
            /// Defines the Command.
            /// </summary>
            private byte command;
            #endregion

            #region Properties

            /// <summary>
            /// Gets or sets the Command.
            /// </summary>
            public byte Command
            {
                get
                {
                    return this.command;
                }

                internal set
                {
                    this.command = value;
                }
            }

            #endregion

            #region PublicAPI
            /// <summary>
            /// The Decode Tag
            /// </summary>
            /// <param name="frame">Message related frame.</param>
            /// <param name="cursor">data container cursor.</param>
            /// <param name="context">The decoding context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Command = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRSP
        {
            #region Private Data Members
            /// <summary>
            /// Defines the tail1.
            /// </summary>
            private byte tail1Value;
            #endregion

            #region Properties

            /// <summary>
            /// Gets or sets the tail1.
            /// </summary>
            public byte tail1
            {
                get
                {
                    return this.tail1Value;
                }

                internal set
                {
                    this.tail1Value = value;
                }
            }

            #endregion

            #region PublicAPI
            /// <summary>
            /// The Decode Tag
            /// </summary>
            /// <param name="frame">Message related frame.</param>
            /// <param name="cursor">data container cursor.</param>
            /// <param name="context">The decoding context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.tail1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion
        }
        #endregion
    }
}
