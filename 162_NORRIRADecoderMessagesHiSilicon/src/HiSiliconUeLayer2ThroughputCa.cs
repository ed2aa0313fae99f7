using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconLteUeLayer2ThroughputCa)]
    [ParentMessageAttribute(5376, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [DisplayName("UE Layer 2 Throughput CA")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [Serializable]
    public class HiSiliconUeLayer2ThroughputCa : HiSiliconReportedDataMessage {
        private IeLayer2ThroughputCa layer2ThroughputCa;
        protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeLayer2ThroughputCa));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconUeLayer2ThroughputCa(identity, data);
        }

        protected HiSiliconUeLayer2ThroughputCa(MessageIdentity identity, Frame data) : base(identity, data) {
        }

        public IeLayer2ThroughputCa Layer2ThroughputCa {
          get { return layer2ThroughputCa; }
          internal set { layer2ThroughputCa = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
          base.DecodeMessage(frame, cursor, context);
          IeLayer2ThroughputCa layer2ThroughputCa = new IeLayer2ThroughputCa();
          layer2ThroughputCa.Decode(frame, cursor, context);
          Layer2ThroughputCa = layer2ThroughputCa;
        }
    }
}
