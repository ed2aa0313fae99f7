using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Interlayer GSM Master TD-SCDMA Cell Measurement
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [System.ComponentModel.DisplayName("Interlayer GSM Master TD-SCDMA Cell Measurement")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessage(0x1880, typeof(HiSiliconReportedDataMessage))]
    [Message((MessageIdentity)0xFC00)]
    public class HiSiliconInterlayerGsmMasterTdscdmaCellMeasurementInformation : HiSiliconReportedDataMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerGsmMasterTdscdmaCellMeasurementInformation));
        }
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconInterlayerGsmMasterTdscdmaCellMeasurementInformation(identity, data);
        }
        protected HiSiliconInterlayerGsmMasterTdscdmaCellMeasurementInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        /// <param name="frame">The owner of the readable data</param>
        /// <param name="cursor">The current position of the decoder, needs to be moved to the end of the data item when successfully decoded</param>
        /// <param name="context">The context for decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeInterlayerGsmMasterTdscdmaCellMeasurementInformation tmp;
            
            tmp = new IeInterlayerGsmMasterTdscdmaCellMeasurementInformation();
            tmp.Decode(frame, cursor, context);
            
            this.Contents = tmp;
        }
        IeInterlayerGsmMasterTdscdmaCellMeasurementInformation contents;
        public IeInterlayerGsmMasterTdscdmaCellMeasurementInformation Contents
        {
          get
          {
            return this.contents;
          }
          internal set
          {
            this.contents = value;
          }
        }
    }
}
