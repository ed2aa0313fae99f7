namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    
    /// <summary>
    /// Response for an unsuccessful UE-originated SIP Deregistration transaction.
    /// <p>This message is extracted from the MTSI message chain, located in the Application
    /// Layer.</p>
    /// <p>- SignalingType:OnDevice</p>
    /// <p>- Modes:all</p>
    /// <p>- FormatType:Binary</p>
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SIP Deregistration Response Failure")]
    [MessageAttribute(MessageIdentity.OnDeviceSipDeregistrationResponseFailure)]
    [ParentMessageAttribute(new byte[] {
                21,
                3}, typeof(OnDeviceMtsiMessage))]
    public class OnDeviceSipDeregistrationResponseFailure : OnDeviceMtsiMessage
    {
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSipDeregistrationResponseFailure));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSipDeregistrationResponseFailure(identity, data);
        }
        
        protected OnDeviceSipDeregistrationResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
