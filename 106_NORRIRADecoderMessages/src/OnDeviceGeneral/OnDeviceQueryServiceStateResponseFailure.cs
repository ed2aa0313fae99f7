using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
    [Message(MessageIdentity.OnDevice_QueryServiceStateResponseFailure)]
    [DisplayName("Query Service State Response Failure")]
    [ParentMessage(0x13, 0x03, typeof(GeneralOnDeviceMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class OnDeviceQueryServiceStateResponseFailure: GeneralOnDeviceMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager,
                data,
                typeof(OnDeviceQueryServiceStateResponseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryServiceStateResponseFailure(identity, data);
        }

        protected OnDeviceQueryServiceStateResponseFailure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
