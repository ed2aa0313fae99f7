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
    [DisplayName("Interface Connection Status Response")]
    [ParentMessage((int)LGMessageParent.DiagCommandResponse, typeof(LGMessageResponse))]
    [Message((MessageIdentity)43784)]
    [MessagePath("Debug;LG")]
    public class LGInterfaceConnectionStatusResponse : LGMessageResponse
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGInterfaceConnectionStatusResponse));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGInterfaceConnectionStatusResponse(identity, data);
        }
        protected LGInterfaceConnectionStatusResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
