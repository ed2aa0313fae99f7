namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PDCCH Grant Statistic Information")]
    [ParentMessage(815927298, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [MessageAttribute(((IdentityRepository.MessageIdentity)(65414)))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconLtePdcchGrantStatisticInformation : HiSiliconReportedDataMessage
    {
        /// Generated from 'PdcchGrantStatisticInformation : IePdcchGrantStatisticInformation'
        private IePdcchGrantStatisticInformation _PdcchGrantStatisticInformation;

        /// Generated from message 'HiSiliconLtePdcchGrantStatisticInformation'
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLtePdcchGrantStatisticInformation));
        }

        /// Generated from message 'HiSiliconLtePdcchGrantStatisticInformation'
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconLtePdcchGrantStatisticInformation(identity, data);
        }

        /// Generated from message 'HiSiliconLtePdcchGrantStatisticInformation'
        protected HiSiliconLtePdcchGrantStatisticInformation(IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the field PdcchGrantStatisticInformation
        /// 
        /// </summary>
        /// <returns>The value of the field PdcchGrantStatisticInformation </returns>
        public IePdcchGrantStatisticInformation PdcchGrantStatisticInformation
        {
            get
            {
                return this._PdcchGrantStatisticInformation;
            }
            internal set
            {
                this._PdcchGrantStatisticInformation = value;
            }
        }

        /// Generated from message 'HiSiliconLtePdcchGrantStatisticInformation'
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePdcchGrantStatisticInformation information;
            information = new IePdcchGrantStatisticInformation();
            information.Decode(frame, cursor, context);
            this.PdcchGrantStatisticInformation = information;
        }
    }
}
