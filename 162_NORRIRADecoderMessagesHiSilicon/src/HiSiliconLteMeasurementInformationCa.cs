using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [Message(MessageIdentity.HiSiliconMeasurementInformationCa)]
    [ParentMessage(808095745, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Measurement Information CA")]
    public class HiSiliconLteMeasurementInformationCa : HiSiliconReportedDataMessage
    {
        private EpsRsrp rsrpRx0Carrier1;
        private EpsRsrp rsrpRx1Carrier1;
        private EpsRsrp rsrpRx0Carrier2;
        private EpsRsrp rsrpRx1Carrier2;
        private IeMeasurementInformationCa measurementInformationCa;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteMeasurementInformationCa));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteMeasurementInformationCa(identity, data);
        }

        protected HiSiliconLteMeasurementInformationCa(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeMeasurementInformationCa MeasurementInformationCa
        {
            get
            {
                return measurementInformationCa;
            }
            internal set
            {
                measurementInformationCa = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeMeasurementInformationCa informationCa = new IeMeasurementInformationCa();
            informationCa.Decode(frame, cursor, context);
            MeasurementInformationCa = informationCa;
        }

        public EpsRsrp Rx0RsrpCarrier1
        {
            get { return rsrpRx0Carrier1 ?? (rsrpRx0Carrier1 = this.MeasurementInformationCa.MiCaData[0].IsCarrierValid == IsCarrierValid.True ? new EpsRsrp(this.MeasurementInformationCa.MiCaData[0].CrsRsrpR0) : EpsRsrp.InvalidValue); }
        }

        public EpsRsrp Rx1RsrpCarrier1
        {
            get { return rsrpRx1Carrier1 ?? (rsrpRx1Carrier1 = this.MeasurementInformationCa.MiCaData[0].IsCarrierValid == IsCarrierValid.True ? new EpsRsrp(this.MeasurementInformationCa.MiCaData[0].CrsRsrpR1) : EpsRsrp.InvalidValue); }
        }

        public EpsRsrp Rx0RsrpCarrier2
        {
            get { return rsrpRx0Carrier2 ?? (rsrpRx0Carrier2 = this.MeasurementInformationCa.MiCaData[1].IsCarrierValid == IsCarrierValid.True ? new EpsRsrp(this.MeasurementInformationCa.MiCaData[1].CrsRsrpR0) : EpsRsrp.InvalidValue); }
        }

        public EpsRsrp Rx1RsrpCarrier2
        {
            get { return rsrpRx1Carrier2 ?? (rsrpRx1Carrier2 = this.MeasurementInformationCa.MiCaData[1].IsCarrierValid == IsCarrierValid.True ? new EpsRsrp(this.MeasurementInformationCa.MiCaData[1].CrsRsrpR1) : EpsRsrp.InvalidValue); }
        }
    }
}
