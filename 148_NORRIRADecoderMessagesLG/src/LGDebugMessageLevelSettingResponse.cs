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
    [DisplayName("Debug Message Level Setting Response")]
    [ParentMessage((int)LGMessageParent.DebugCommandResponse, typeof(LGMessageResponse))]
    [Message((MessageIdentity)43780)]
    [MessagePath("Debug;LG")]
    public class LGDebugMessageLevelSettingResponse : LGMessageResponse
    {
        private DebugMessageLevel af;
        private CmmReturnCode ag;
        
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGDebugMessageLevelSettingResponse));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGDebugMessageLevelSettingResponse(identity, data);
        }
        protected LGDebugMessageLevelSettingResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public DebugMessageLevel Level
        {
            get { return af; }
            internal set { af = value; }
        }
        public CmmReturnCode ReturnCode
        {
            get { return ag; }
            internal set { ag = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                Int64 lengthTemp = (Int64)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                Level = (DebugMessageLevel)(Int64)lengthTemp;
            }
            {
                Int64 lengthTemp = (Int64)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                ReturnCode = (CmmReturnCode)(Int64)lengthTemp;
            }
        }
    }
}
