#pragma warning disable 1591
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)34855)]
    [ParentMessage(new byte[] { (byte)19, (byte)2 }, typeof(OnDeviceMtsiMessage))]
    [System.ComponentModel.DisplayName("VoIP Call Hangup Response Success")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceVoipCallHangupResponseSuccess : OnDeviceMtsiMessage
    {
        protected OnDeviceVoipCallHangupResponseSuccess(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceVoipCallHangupResponseSuccess));
        }
        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceVoipCallHangupResponseSuccess(identity, data);
        }
    }
}
#pragma warning restore 1591
