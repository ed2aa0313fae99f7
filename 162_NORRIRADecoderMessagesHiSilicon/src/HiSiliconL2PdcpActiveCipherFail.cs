using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconLteL2PdcpActiveCipherFail)]
    [ParentMessageAttribute(66966, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [DisplayName("L2 PDCP Active Cipher Fail")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [Serializable]
    public class HiSiliconL2PdcpActiveCipherFail : HiSiliconReportedDataMessage {
        protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2PdcpActiveCipherFail));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconL2PdcpActiveCipherFail(identity, data);
        }

        protected HiSiliconL2PdcpActiveCipherFail(MessageIdentity identity, Frame data) : base(identity, data) {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
