using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon {

    /// <summary>
    /// T-RRC Event T2 L PLMN Search Success. 
    /// </summary>
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [ParentMessage(67869, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("T-RRC Event T2 L PLMN Search Success")]
    [Message((MessageIdentity)64226)]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconTrrcOmEvtT2LPlmnSearchSucceed : HiSiliconReportedDataMessage {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LPlmnSearchSucceed));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconTrrcOmEvtT2LPlmnSearchSucceed(identity, data);
        }

        protected HiSiliconTrrcOmEvtT2LPlmnSearchSucceed(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
