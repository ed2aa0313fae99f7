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
    [DisplayName("UE Running Time Initialization Control Response")]
    [ParentMessage((int)LGMessageParent.UeRunningTimeInitializationControlResponse, typeof(LGMessageResponse))]
    [Message((MessageIdentity)43786)]
    [MessagePath("Debug;LG")]
    public class LGUeRunningTimeInitializationControlResponse : LGMessageResponse
    {
        private CmmReturnCode aj;
        
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGUeRunningTimeInitializationControlResponse));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGUeRunningTimeInitializationControlResponse(identity, data);
        }
        protected LGUeRunningTimeInitializationControlResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public CmmReturnCode Result
        {
            get { return aj; }
            internal set { aj = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                Int64 lengthTemp = (Int64)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                this.Result = (CmmReturnCode)(Int64)lengthTemp;
            }
        }
    }
}
