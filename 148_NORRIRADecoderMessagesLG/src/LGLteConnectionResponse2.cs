using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable]
    [Message(MessageIdentity.LG_LTE_CONNECTION_RESPONSE_2)]
    [ParentMessage(4627, typeof(LGMessageResponse))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE UE Connection Response 2")]
    [MessagePath("Debug;LG")]
    public class LGLteConnectionResponse2 : LGMessageResponse
    {
        private IeConnectionResponse _conntentEx;

        public override bool Internal { get { return true; } }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteConnectionResponse2));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new LGLteConnectionResponse2(identity, data);
        }
        protected LGLteConnectionResponse2(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public IeConnectionResponse Content { get { return _conntentEx; } internal set { _conntentEx = value; } }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeConnectionResponse iec = new IeConnectionResponse();
            iec.Decode(frame, cursor, context);
            this.Content = iec;
        }
    }
}
