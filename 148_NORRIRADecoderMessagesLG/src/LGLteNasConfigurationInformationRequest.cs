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
    [Serializable] [MessageAttribute(44256)] [MessagePathAttribute("Debug;LG")] [ParentMessageAttribute(4608,typeof(LGMessageRequest))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] [DisplayName("LTE NAS Configuration Information Request")]
    public class LGLteNasConfigurationInformationRequest : LGMessageRequest
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteNasConfigurationInformationRequest));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
                    
            return new LGLteNasConfigurationInformationRequest(identity, data);
        }
        protected LGLteNasConfigurationInformationRequest(MessageIdentity identity, Frame data)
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


        public IeNasConfigurationInformation Content
        {
            get;
            internal set;
        }


        #endregion Public Properties

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {

                IeNasConfigurationInformation tmp= new IeNasConfigurationInformation();
                tmp.Decode(frame, cursor, context);
                Content = tmp;
            }
        }
    }
}
