using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [ParentMessage(MessageIdentity.HiSilicon_LteTds_Interlayer_MasterLteCellMeasurementInformation, typeof(HiSiliconReportedDataMessage))]
    [Message(MessageIdentity.HiSilicon_LteTdsInterlayerMasterLteCellMeasurementInformation)]
    [DisplayName("Interlayer TDS Master LTE Cell Measurement Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconInterlayerTdsMasterLteCellMeasurementInformation : HiSiliconReportedDataMessage
    {
        private IeInterlayerTdsMasterLteCellMeasurementInformation m_contents;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerTdsMasterLteCellMeasurementInformation));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconInterlayerTdsMasterLteCellMeasurementInformation(identity, data);
        }

        protected HiSiliconInterlayerTdsMasterLteCellMeasurementInformation(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public IeInterlayerTdsMasterLteCellMeasurementInformation Contents
        {
            get { return this.m_contents; }
            internal set { this.m_contents = value; }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var contents = new IeInterlayerTdsMasterLteCellMeasurementInformation();
            contents.Decode(frame, cursor, context);
            this.Contents = contents;
        }
    }
}
