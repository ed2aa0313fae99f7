using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconRrcL2WReselectionSucceed)]
    [ParentMessageAttribute(66849, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [DisplayName("RRC LTE To UTRA Reselection Success")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [Serializable]
    public partial class HiSiliconRrcL2WReselectionSucceed : HiSiliconReportedDataMessage {
        protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcL2WReselectionSucceed));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconRrcL2WReselectionSucceed(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
