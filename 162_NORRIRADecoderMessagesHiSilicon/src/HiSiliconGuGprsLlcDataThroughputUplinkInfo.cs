namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [MessageAttribute((MessageIdentity)64540)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GPRS LLC Data Throughput Uplink Info")]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessageAttribute(22144347, typeof(HiSiliconReportedDataMessage))]
    [Serializable]
    public class HiSiliconGuGprsLlcDataThroughputUplinkInfo : HiSiliconReportedDataMessage
    {
        private IeGprsDataThroughput dataThroughput;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsLlcDataThroughputUplinkInfo));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuGprsLlcDataThroughputUplinkInfo(identity, data);
        }

        protected HiSiliconGuGprsLlcDataThroughputUplinkInfo(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeGprsDataThroughput DataThroughput
        {
            get
            {
                return this.dataThroughput;
            }

            internal set
            {
                this.dataThroughput = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGprsDataThroughput ieGprsDataThroughput = new IeGprsDataThroughput();
            ieGprsDataThroughput.Decode(frame, cursor, context);
            this.DataThroughput = ieGprsDataThroughput;
        }
    }
}
