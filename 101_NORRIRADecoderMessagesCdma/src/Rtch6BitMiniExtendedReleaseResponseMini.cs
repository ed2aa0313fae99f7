using System;
using System.CodeDom.Compiler;
using System.Text;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(65 , typeof(Layer3Rtch6BitMiniMessage))]
    [DisplayName("Extended Release Response Mini Message")]
    [MessageAttribute(MessageIdentity.Layer3Rtch6BitMiniExtendedReleaseResponseMini)]
    public partial class Rtch6BitMiniExtendedReleaseResponseMini : Layer3Rtch6BitMiniMessage
    {
        protected Rtch6BitMiniExtendedReleaseResponseMini(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }


        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Rtch6BitMiniExtendedReleaseResponseMini));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Rtch6BitMiniExtendedReleaseResponseMini(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

}
