using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [MessageAttribute(HiSiliconMessageId.TdscellMeasurementInformation)]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [ParentMessageAttribute((HiSiliconMessageId)HiSiliconSipLayer.L1_STATUS, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Interlayer TDS Cell Measurement Information")]
    [Serializable]
    public class HiSiliconInterlayerTdsCellMeasurementInformation : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return HiSiliconReportedDataMessage.InternalCreateMessage(manager, data,
                                                                      typeof(HiSiliconInterlayerTdsCellMeasurementInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconInterlayerTdsCellMeasurementInformation(identity, data);
        }

        protected HiSiliconInterlayerTdsCellMeasurementInformation(MessageIdentity identity, Frame data) : base(identity, data) {}

        private IeTdsCellMeasurementInformation tdsCellMeasurementInformation;
        public IeTdsCellMeasurementInformation TdsCellMeasurementInformation
        {
            get { return tdsCellMeasurementInformation; }
            internal set { tdsCellMeasurementInformation = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTdsCellMeasurementInformation ieTdsCellMeasurementInformation = new IeTdsCellMeasurementInformation();
            ieTdsCellMeasurementInformation.Decode(frame, cursor, context);
            TdsCellMeasurementInformation = ieTdsCellMeasurementInformation;
        }
    }
}
