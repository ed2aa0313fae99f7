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
    [DisplayName("Debug Message Level Setting Request")]
    [ParentMessage((int)LGMessageRequestParent.DebugCommandRequestParent, typeof(LGMessageRequest))]
    [Message((MessageIdentity)43779)]
    [MessagePath("Debug;LG")]
    public class LGDebugMessageLevelSettingRequest : LGMessageRequest
    {
        private DebugMessageLevel ak;
        
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGDebugMessageLevelSettingRequest));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGDebugMessageLevelSettingRequest(identity, data);
        }
        protected LGDebugMessageLevelSettingRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public DebugMessageLevel Level
        {
            get { return ak; }
            internal set { ak = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                Int64 lengthTemp = (Int64)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                Level = (DebugMessageLevel)(Int64)lengthTemp;
            }
        }
    }
}
