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
    /// Provides an abstraction over a <see cref="CshChannelDedicatedGetRsp"/>.
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.Tup.GenericIframe"/>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.CSH_CHANNEL_DEDICATED_GET_RSP)]
    [DisplayName("CSH_CHANNEL_DEDICATED_GET_RSP")]
    [ParentMessage(new byte[] { 0x60, 0x89 }, typeof(GenericIframe))]
    public class CshChannelDedicatedGetRsp : GenericIframe
    {
        #region Private Data Members

        /// <summary>
        /// member data variable populated from IE IeGenericResponseResult
        /// </summary>
        private IeGenericResponseResult resultValue;

        /// <summary>
        /// member data variable populated from IE TagVALID
        /// </summary>
        private TagVALID tagVALID;


        #endregion

        #region Constructors   
        /// <summary>   
        /// Identify Message.
        /// </summary> 
        /// <param name="manager">Hierarchy Manager instance for managing current message.</param>
        /// <param name="cursor">Cursor object for processing current frame.</param>
        /// <param name="data">Frame instance containing the data to be decoded.</param>
        /// <param name="context">Message Identification Context instance.</param>
        /// <returns>copy of CshChannelDedicatedGetRsp</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshChannelDedicatedGetRsp));
        }

        /// <summary>   
        /// Create New Message.
        /// </summary>  
        /// <param name="identity">Identity instance.</param>  
        /// <param name="data">Frame instance.</param>  
        /// <returns>CshChannelDedicatedGetRsp current object</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CshChannelDedicatedGetRsp(identity, data);
        }

        /// <summary>   
        /// Prevents a default instance of the  class from being created.  
        /// </summary>
        /// <param name="identity">Identity instance.</param>  
        /// <param name="data">Frame instance.</param>
        protected CshChannelDedicatedGetRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Properties

        /// <summary>   
        /// Gets or sets Result related information.
        /// </summary>
        /// <value>
        /// The Result.
        /// </value>  
        public IeGenericResponseResult result
        {
            get
            {
                return this.resultValue;
            }

            internal set
            {
                this.resultValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the optional VALID.
        /// </summary>
        /// <value>
        /// The optional VALID.
        /// </value>
        public TagVALID OptionalVALID
        {
            get
            {
                return this.tagVALID;
            }

            internal set
            {
                this.tagVALID = value;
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

            IeGenericResponseResult iEGenericResponseResult = new IeGenericResponseResult();
            iEGenericResponseResult.Decode(frame, cursor, context);
            this.result = iEGenericResponseResult;
            byte optionalIndicator = result.Result;

            if (optionalIndicator != 0)
            {
                return;
            }

            TagVALID tagVALID = new TagVALID();
            tagVALID.Decode(frame, cursor, context);
            this.OptionalVALID = tagVALID;
        }
        #endregion

        #region OptionalTag Members

        /// <summary>
        /// Defines the <see cref="TagVALID" />
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagVALID
        {
            #region Private Data Members
            /// <summary>
            /// Defines the Mode.
            /// </summary>
            private byte mode;

            /// <summary>
            /// Defines the ChannelList.
            /// </summary>
            private IeChannelList channelList;

            #endregion

            #region Properties

            /// <summary>
            /// Gets or sets the Mode.
            /// </summary>
            public byte Mode
            {
                get
                {
                    return this.mode;
                }

                internal set
                {
                    this.mode = value;
                }
            }

            /// <summary>
            /// Gets or sets the ChannelList.
            /// </summary>
            public IeChannelList ChannelList
            {
                get
                {
                    return this.channelList;
                }

                internal set
                {
                    this.channelList = value;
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
                this.Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IeChannelList iEChannelList = new IeChannelList();
                iEChannelList.Decode(frame, cursor, context);
                this.ChannelList = iEChannelList;
            }
            #endregion
        }
        #endregion
    }
}
