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
    /// If the device encountered an error when performing the VOIP Call Hangup UE-Originated
    /// Operation, this message is used to indicate the grounds for hangup by the device.
    /// <p>- SignalingType:OnDevice</p>
    /// <p>- Modes:all</p>
    /// <p>- FormatType:Binary</p>
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("VoIP Call Hangup Response Failure")]
    [MessageAttribute(MessageIdentity.OnDeviceVoipCallHangupResponseFailure)]
    [ParentMessageAttribute(new byte[] {
                19,
                3}, typeof(OnDeviceMtsiMessage))]
    public class OnDeviceVoipCallHangupResponseFailure : OnDeviceMtsiMessage
    {
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceVoipCallHangupResponseFailure));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceVoipCallHangupResponseFailure(identity, data);
        }
        
        protected OnDeviceVoipCallHangupResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
