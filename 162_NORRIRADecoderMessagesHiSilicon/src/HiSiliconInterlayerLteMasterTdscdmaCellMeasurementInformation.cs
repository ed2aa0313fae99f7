namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;

    /// <summary>
    /// Interlayer LTE Master TD-SCDMA Cell Measurement
    /// </summary>
    [Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFFB3)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0x19ED, typeof(HiSiliconReportedDataMessage))]
    [System.ComponentModel.DisplayName("Interlayer LTE Master TD-SCDMA Cell Measurement")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation : HiSiliconReportedDataMessage
    {
        private IeInterlayerLteMasterTdscdmaCellMeasurementInformation m_contents;

        /// <summary>
        /// Message IdentifyMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation));
        }

        /// <summary>
        /// Message CreateMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation(identity, data);
        }

        /// <summary>
        /// HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation
        /// </summary>
        protected HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }

        public IeInterlayerLteMasterTdscdmaCellMeasurementInformation Contents
        {
            get
            {
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }

        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeInterlayerLteMasterTdscdmaCellMeasurementInformation len = new IeInterlayerLteMasterTdscdmaCellMeasurementInformation();
            len.Decode(frame, cursor, context);
            Contents = len;
        }
    }
}
