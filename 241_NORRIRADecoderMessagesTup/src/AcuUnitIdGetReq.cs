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
    using IdentifyMessageContext = NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext;

    /// <summary>
    /// Provides an abstraction over a <see cref="AcuUnitIdGetReq"/>.
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.Tup.GenericIframe"/>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.ACU_UNIT_ID_GET_REQ)]
    [DisplayName("ACU_UNIT_ID_GET_REQ")]
    [ParentMessage(new byte[] { 0x00, 0x12 }, typeof(GenericIframe))]
    public class AcuUnitIdGetReq : GenericIframe
    {
        #region Private Variables

        /// <summary>
        /// The idType
        /// </summary>
        private byte idType;
        #endregion

        #region Constructors   
        /// <summary>   
        /// Identify Message.
        /// </summary>     
        /// <param name="manager">Hierarchy Manager instance for managing current message.</param>
        /// <param name="cursor">Cursor object for processing current frame.</param>
        /// <param name="data">Frame instance containing the data to be decoded.</param>
        /// <param name="context">Message Identification Context instance.</param>
        /// <returns>copy of AcuUnitIdGetReq</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, IdentifyMessageContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(AcuUnitIdGetReq));
        }

        /// <summary>   
        /// Create New Message.    
        /// </summary>    
        /// <param name="identity">Identity instance.</param>  
        /// <param name="data">Frame instance.</param>  
        /// <returns>AcuUnitIdGetReq current object</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new AcuUnitIdGetReq(identity, data);
        }

        /// <summary>   
        /// Prevents a default instance of the  class from being created.  
        /// </summary>
        /// <param name="identity">Identity instance.</param>  
        /// <param name="data">Frame instance.</param>
        protected AcuUnitIdGetReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the idType.
        /// </summary>
        public byte IdType
        {
            get
            {
                return this.idType;
            }

            internal set
            {
                this.idType = value;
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

            this.IdType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion //// PublicAPI
    }
}
