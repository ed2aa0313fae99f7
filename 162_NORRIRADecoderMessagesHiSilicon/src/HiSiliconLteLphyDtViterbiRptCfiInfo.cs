using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon {

    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [ParentMessage(815927297, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("CFI Info")]
    [Message((MessageIdentity)65423)]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLteLphyDtViterbiRptCfiInfo : HiSiliconReportedDataMessage {

        IeCfiInformation m_cfiInformation;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteLphyDtViterbiRptCfiInfo));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconLteLphyDtViterbiRptCfiInfo(identity, data);
        }

        protected HiSiliconLteLphyDtViterbiRptCfiInfo(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }

        public IeCfiInformation CfiInformation { get { return m_cfiInformation; } internal set { m_cfiInformation = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            var cfiInformation = new IeCfiInformation();
            cfiInformation.Decode(frame, cursor, context);
            CfiInformation = cfiInformation;
        }
    }

    /// <summary>
    /// LTE RRC Protocol State Version 2 Confirmation. Reports LTE RRC Protocol State. 
    /// </summary>
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [ParentMessage(3340, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("LTE RRC Protocol State Version 2 Confirmation")]
    [Message((MessageIdentity)65464)]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLteRrcProtocolStateVersion2Confirmation : HiSiliconReportedDataMessage {

        RrcStatus m_rrcProtocolState;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteRrcProtocolStateVersion2Confirmation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconLteRrcProtocolStateVersion2Confirmation(identity, data);
        }

        protected HiSiliconLteRrcProtocolStateVersion2Confirmation(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }

        public NORRIRA.Decoder.Messages.HiSilicon.RrcStatus RrcProtocolState { get { return m_rrcProtocolState; } internal set { m_rrcProtocolState = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            if (cursor.BitsLeft >= 64) {
                cursor.Move(32);
            }
            {
                var state = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                RrcProtocolState = (NORRIRA.Decoder.Messages.HiSilicon.RrcStatus)state;
            }
        }
    }
}
