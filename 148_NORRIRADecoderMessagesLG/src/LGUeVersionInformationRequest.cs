using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("UE Version Information Request")]
    [ParentMessage((int)LGMessageRequestParent.UeVersionInformationRequestParent, typeof(LGMessageRequest))]
    [Message((MessageIdentity)43787)]
    public class LGUeVersionInformationRequest : LGMessageRequest
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGUeVersionInformationRequest));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGUeVersionInformationRequest(identity, data);
        }
        protected LGUeVersionInformationRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
