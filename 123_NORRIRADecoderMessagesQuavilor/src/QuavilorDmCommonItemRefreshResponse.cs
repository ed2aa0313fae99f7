namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // 42765 -> Quavilor DM Common Item Refresh Response
    

    #region  DM Common Item Refresh Response class
    
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity) 42765)]    
    [ParentMessage(new byte[]{0x00,0x13}, typeof(QuavilorMessage))]
    [DisplayName("DM Common Item Refresh Response")]
    public  class QuavilorDmCommonItemRefreshResponse : QuavilorMessage
    {    	
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmCommonItemRefreshResponse));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Quavilor.QuavilorDmCommonItemRefreshResponse(identity, data);
        }

        protected QuavilorDmCommonItemRefreshResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
            
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    
    #endregion
}
