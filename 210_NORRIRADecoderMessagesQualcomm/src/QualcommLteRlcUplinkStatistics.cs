using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm {
    [Serializable]
    [Message(MessageIdentity.eINFO_LTE_RLC_UL_STATS)]
    [ParentMessage(45207, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("RLC UL Statistics")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteRlcUplinkStatistics : QualcommLteLogrecordMessage {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRlcUplinkStatistics));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLteRlcUplinkStatistics(identity, data);
        }

        protected QualcommLteRlcUplinkStatistics(MessageIdentity identity, Frame data): base(identity, data) {
        }

        private IeLteRlcLogPacketStructure ipl;//Field Original.Structure
        public IeLteRlcLogPacketStructure Contents {
            get {
                return ipl;
            }
            internal set {
                ipl = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeLteRlcLogPacketStructure Contents = new IeLteRlcLogPacketStructure(); //Field Original.Structure
            Contents.Decode(frame, cursor, context); //Field Original.Structure
            this.Contents = Contents; //Field Original.Structure
        }
    }
}
