#pragma warning disable 1591
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)34884)]
    [ParentMessage(new byte[] { (byte)27, (byte)1 }, typeof(OnDeviceMtsiMessage))]
    [System.ComponentModel.DisplayName("Query Audio Play Capabilities Request")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class OnDeviceQueryAudioPlayCapabilitiesRequest : OnDeviceMtsiMessage
    {
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryAudioPlayCapabilitiesRequest));
        }
        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryAudioPlayCapabilitiesRequest(identity, data);
        }
    }
}
#pragma warning restore 1591
