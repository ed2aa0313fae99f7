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
    /// Provides an abstraction over a <see cref="MmiLockGetReq"/>.
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.Tup.GenericIframe"/>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.MMI_LOCK_GET_REQ)]
    [DisplayName("MMI_LOCK_GET_REQ")]
    [ParentMessage(new byte[] { 0x20, 0x01 }, typeof(GenericIframe))]
    public class MmiLockGetReq : GenericIframe
    {
        #region Constructors   
        /// <summary>   
        /// Identify Message.
        /// </summary>   
        /// <param name="manager">Hierarchy Manager instance for managing current message.</param>
        /// <param name="cursor">Cursor object for processing current frame.</param>
        /// <param name="data">Frame instance containing the data to be decoded.</param>
        /// <param name="context">Message Identification Context instance.</param>
        /// <returns>copy of MmiLockGetReq</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, IdentifyMessageContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiLockGetReq));
        }

        /// <summary>   
        /// Create New Message.    
        /// </summary>    
        /// <param name="identity">Identity instance.</param>  
        /// <param name="data">Frame instance.</param>  
        /// <returns>MmiLockGetReq current object</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiLockGetReq(identity, data);
        }

        /// <summary>   
        /// Prevents a default instance of the  class from being created.  
        /// </summary>
        /// <param name="identity">Identity instance.</param>  
        /// <param name="data">Frame instance.</param>
        protected MmiLockGetReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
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
        }
        #endregion //// PublicAPI
    }
}
