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
    [DisplayName("Interface Connection Status Request")]
    [ParentMessage((int)LGMessageRequestParent.DiagCommandRequestParent, typeof(LGMessageRequest))]
    [Message((MessageIdentity)43783)]
    [MessagePath("Debug;LG")]
    public class LGInterfaceConnectionStatusRequest : LGMessageRequest
    {
        
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGInterfaceConnectionStatusRequest));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGInterfaceConnectionStatusRequest(identity, data);
        }
        protected LGInterfaceConnectionStatusRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
