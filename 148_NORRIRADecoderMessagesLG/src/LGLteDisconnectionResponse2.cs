using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable] [MessageAttribute(44265)] [MessagePathAttribute("Debug;LG")] [ParentMessageAttribute(4628,typeof(LGMessageResponse))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] [DisplayName("LTE UE Disconnection Response 2")]
    public class LGLteDisconnectionResponse2 : LGMessageResponse
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteDisconnectionResponse2));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
                    
            return new LGLteDisconnectionResponse2(identity, data);
        }
        protected LGLteDisconnectionResponse2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Public Properties

        public override System.Boolean Internal
        {
            get
            {
                return true;
            }
        }


        public System.Boolean AttachEnable
        {
            get;
            internal set;
        }


        #endregion Public Properties

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Int64 tempInt64Var;
            base.DecodeMessage(frame, cursor, context);
            {
                tempInt64Var = (Int64)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                AttachEnable = tempInt64Var != 0;
            }
        }
    }
}
