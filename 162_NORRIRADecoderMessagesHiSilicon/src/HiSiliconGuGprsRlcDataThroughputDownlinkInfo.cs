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

    /// <summary>
    /// GPRS RLC Data Throughput Downlink Info message class
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconGu_Gprs_Rlc_Data_Throughput_Dl_Info)]
    [DisplayName("GPRS RLC Data Throughput Downlink Info")]
    [ParentMessage(22144357, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    public class HiSiliconGuGprsRlcDataThroughputDownlinkInfo : HiSiliconReportedDataMessage
    {
        private IeGprsDataThroughput _dataThroughput;

        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsRlcDataThroughputDownlinkInfo));
        }
        
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconGuGprsRlcDataThroughputDownlinkInfo(identity, data);
        }

        protected HiSiliconGuGprsRlcDataThroughputDownlinkInfo(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public IeGprsDataThroughput DataThroughput
        {
            get
            {
                return _dataThroughput;
            }
            internal set
            {
                this._dataThroughput = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.HiSilicon.IeGprsDataThroughput _dataThroughput = new NORRIRA.Decoder.Messages.HiSilicon.IeGprsDataThroughput();
            _dataThroughput.Decode(frame, cursor, context);
            this.DataThroughput = _dataThroughput;
        }
    }
}
