using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconTdsLtwoHoPdcpDlContinueTime)]
    [ParentMessageAttribute(68366, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [DisplayName("TDS L2 HO PDCP DL Continue Time")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [Serializable]
    public class HiSiliconTdsLtwoHoPdcpDlContinueTime : HiSiliconReportedDataMessage {
        protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTdsLtwoHoPdcpDlContinueTime));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconTdsLtwoHoPdcpDlContinueTime(identity, data);
        }

        protected HiSiliconTdsLtwoHoPdcpDlContinueTime(MessageIdentity identity, Frame data) : base(identity, data) {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
