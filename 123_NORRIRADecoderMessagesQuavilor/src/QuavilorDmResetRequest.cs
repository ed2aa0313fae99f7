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

    // 42756 -> Quavilor DM Reset Request
    

    #region  DM Reset Request class
    
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity) 42756)]    
    [ParentMessage(new byte[]{0x00,0x04}, typeof(QuavilorMessage))]
    [DisplayName("DM Reset Request")]
    public  class QuavilorDmResetRequest : QuavilorMessage
    {    	
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmResetRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Quavilor.QuavilorDmResetRequest(identity, data);
        }

        protected QuavilorDmResetRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
            
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    
    #endregion
}
