namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;
    using System;
    using System.ComponentModel;
    
    /// <summary>
    /// This message indicates that the PTT button has been held.
    /// </summary>
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(34325)))]
    [ParentMessageAttribute(new byte[] {
            23,
            1}, typeof(OnDevicePttMessage))]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PTT Hold Button Request")]
    public class OnDevicePttHoldPttButtonRequest : OnDevicePttMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttHoldPttButtonRequest));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttHoldPttButtonRequest(identity, data);
        }
        
        protected OnDevicePttHoldPttButtonRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
