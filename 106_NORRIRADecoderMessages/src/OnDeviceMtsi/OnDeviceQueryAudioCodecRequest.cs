using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary> OnDeviceQueryAudioCodecRequest </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Query Audio Codec Request")]
    [MessageAttribute((MessageIdentity)0x00882F)]
    [ParentMessage(new byte[] { 0x16, 0x01 }, typeof(OnDeviceMtsiMessage))]
    public class OnDeviceQueryAudioCodecRequest : OnDeviceMtsiMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryAudioCodecRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryAudioCodecRequest(identity, data);
        }

        protected OnDeviceQueryAudioCodecRequest(MessageIdentity identity, Frame data) : base(identity, data) { }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
