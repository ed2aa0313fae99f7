namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// Message definition for CSH_CELL_BAR_SET_REQ.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.iCshCellBarSetReq)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { 96, 4 }, typeof(GenericIframe))]
    [DisplayName("CSH_CELL_BAR_SET_REQ")]
    public class CshCellBarSetReq : GenericIframe
    {
        
        private Byte m_selection;
        
        #region constructors
        protected static Message IdentifyMessage(
            HierarchyManager manager, 
            Cursor cursor, 
            Frame data, 
            MessageIdentificationContext context)
        {
            Message message = DecodedMessage.InternalCreateMessage(
                                manager,
                                data,
                                typeof(CshCellBarSetReq));



    		return message;
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CshCellBarSetReq(identity, data);
        }
        
        protected CshCellBarSetReq(MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }
        #endregion
        
        /// <summary>
        /// Returns a byte item
        /// </summary>
        public Byte Selection
        {
            get
            {
                return this.m_selection;
            }
            internal set
            {
                this.m_selection = value;
            }
        }
        
        #region Decode methods
        protected internal override void DecodeMessage(
            DataFrame frame, 
            Cursor cursor, 
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Selection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
