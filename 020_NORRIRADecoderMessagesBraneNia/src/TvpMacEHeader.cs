namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// MAC-E Header Message Description
    /// </summary>
    [Serializable]
    [ParentMessage(579, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpMacEHeader)]
    [DisplayName("MAC-E Header")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpMacEHeader : TvpMessage
    {
        #region Optional Elements

        private IeTimeStampAndCfn infoTimeCfn;
        private IeTvpMAC_EHeader tvpMacEHeader;
        private IeForcedError forcedError;
        #endregion

        #region Factory Methods
        /// <summary>
        /// Identifies the <see cref="TvpMacEHeader"/> message.
        /// </summary>
        /// <param name="manager">The <see cref="HierarchyManager"/> for this message.</param>
        /// <param name="cursor">The <see cref="Cursor"/> which points to the message to be identified.</param>
        /// <param name="data">The <see cref="Frame"/> that contains the message.</param>
        /// <param name="context">The <see cref="MessageIdentificationContext"/> for the message.</param>
        /// <returns>An instance of a <see cref="TvpMacEHeader"/> message.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            #region Decode
            #region Generated Code (DLP)
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMacEHeader));
            #endregion // Generated Code (DLP)
            #endregion // Decode
        }

        /// <summary>
        /// Creates an instance of <see cref="TvpMacEHeader"/> class.
        /// </summary>
        /// <param name="identity">The <see cref="MessageIdentity"/> for the message.</param>
        /// <param name="data">The <see cref="Frame"/> that contains the message.</param>
        /// <returns>A new instance of the <see cref="TvpMacEHeader"/> class.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            #region Generated Code (DLP)
            return new TvpMacEHeader(identity, data);
            #endregion // Generated Code (DLP)
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpMacEHeader"/> class.
        /// </summary>
        /// <param name="identity">The <see cref="MessageIdentity"/> for the message.</param>
        /// <param name="data">The <see cref="Frame"/> that contains the message.</param>
        protected TvpMacEHeader(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Protocol Elements

        #region OptionalInfoTimeCfn

        /// <summary>
        /// Gets or sets a value indicating the optional Time and Cfn of first packet
        /// <para>Default Value: <c>not assigned</c></para>
        /// </summary>
        /// <value>
        /// The <see cref="IeTimeStampAndCfn"/> which describes the optional Time and Cfn of first packet
        /// </value>
        public IeTimeStampAndCfn OptionalInfoTimeCfn
        {
            #region Generated Code (DLP)
            get
            { 
            return this.infoTimeCfn;
            } 

            internal set 
            { 
                this.infoTimeCfn = value; 
            }
            #endregion // Generated Code (DLP)
        }
                
        #endregion

        #region OptionalTvpMacEHeader

        /// <summary>
        /// Gets or sets a value indicating the optional TvpMacEHeader
        /// <para>Default Value: <c>not assigned</c></para>
        /// </summary>
        /// <value>
        /// The <see cref="IeTvpMAC_EHeader"/> which describes the optional TvpMacEHeader
        /// </value>
        public IeTvpMAC_EHeader OptionalTvpMacEHeader
        {
            #region Generated Code (DLP)
            get
            { 
            return this.tvpMacEHeader;
            } 

            internal set 
            { 
                this.tvpMacEHeader = value; 
            }
            #endregion // Generated Code (DLP)
        }
                
        #endregion

        #region OptionalforcedError

        /// <summary>
        /// Gets or sets a value indicating the optional forcedError
        /// <para>Default Value: <c>not assigned</c></para>
        /// </summary>
        /// <value>
        /// The <see cref="IeForcedError"/> which describes the optional forcedError
        /// </value>
        public IeForcedError OptionalforcedError
        {
            #region Generated Code (DLP)
            get
            { 
            return this.forcedError;
            } 

            internal set 
            { 
                this.forcedError = value; 
            }
            #endregion // Generated Code (DLP)
        }
                
        #endregion

        #endregion

        #region Methods

        #region DecodeMessage

        /// <summary>
        /// Decodes the specified <see cref="DataFrame"/> and <see cref="Cursor"/> using the given <see cref="DecoderContext"/>.
        /// </summary>
        /// <param name="frame">The <see cref="DataFrame"/> that contains the message to decode.</param>
        /// <param name="cursor">The <see cref="Cursor"/> that points to the message to decode.</param>
        /// <param name="context">The <see cref="DecoderContext"/> to use while decoding this message.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            #region Generated Code (DLP)
            base.DecodeMessage(frame, cursor, context);
            bool decodeFault = false;
            
            // Decode all optional Elements
            while (!decodeFault)
            {
                if (this.OptionalInfoTimeCfn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    // OptionalInfoTimeCfn
                    IeTimeStampAndCfn element = new IeTimeStampAndCfn();
                    element.Decode(frame, cursor, context);
                    this.OptionalInfoTimeCfn = element;
                    continue;
                }
                
                if (this.OptionalTvpMacEHeader == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    // OptionalTvpMacEHeader
                    IeTvpMAC_EHeader element = new IeTvpMAC_EHeader();
                    element.Decode(frame, cursor, context);
                    this.OptionalTvpMacEHeader = element;
                    continue;
                }
                
                decodeFault = true;
            }

            if (cursor.BitsLeft > 7)
            {
                // OptionalforcedError
                IeForcedError element = new IeForcedError();
                element.Decode(frame, cursor, context);
                this.OptionalforcedError = element;
            }
            #endregion // Generated Code (DLP)
            #endregion // Decode
        }

        #endregion

        #endregion
    }
}
