#pragma warning disable 1591
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)34861)]
    [ParentMessage(new byte[] { (byte)21, (byte)2 }, typeof(OnDeviceMtsiMessage))]
    [System.ComponentModel.DisplayName("SIP Deregistration Response Success")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class OnDeviceSipDeregistrationResponseSuccess : OnDeviceMtsiMessage
    {
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSipDeregistrationResponseSuccess));
        }
        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceSipDeregistrationResponseSuccess(identity, data);
        }
    }
}
#pragma warning restore 1591
