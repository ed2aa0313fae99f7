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
    [Message(MessageIdentity.eINFO_LTE_PDCP_DL_STATS)]
    [ParentMessage(45220, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("PDCP DL Statistics")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLtePdcpDlStatistics : QualcommLteLogrecordMessage {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLtePdcpDlStatistics));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLtePdcpDlStatistics(identity, data);
        }

        protected QualcommLtePdcpDlStatistics(MessageIdentity identity, Frame data): base(identity, data) {
        }

        private IeLtePdcpLogPacketStructure ipi;//Field Original.Structure
        public IeLtePdcpLogPacketStructure Contents {
            get {
                return ipi;
            }
            internal set {
                ipi = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeLtePdcpLogPacketStructure Contents = new IeLtePdcpLogPacketStructure(); //Field Original.Structure
            Contents.Decode(frame, cursor, context); //Field Original.Structure
            this.Contents = Contents; //Field Original.Structure
        }
    }
}
