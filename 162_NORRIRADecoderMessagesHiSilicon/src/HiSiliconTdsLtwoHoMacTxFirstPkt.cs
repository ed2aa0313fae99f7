using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// TDS L2 HO MAC Tx First Pkt
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [System.ComponentModel.DisplayName("TDS L2 HO MAC Tx First Pkt")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [ParentMessage(0x10B06, typeof(HiSiliconReportedDataMessage))]
    [Message((MessageIdentity)0xFB10)]
    public class HiSiliconTdsLtwoHoMacTxFirstPkt : HiSiliconReportedDataMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTdsLtwoHoMacTxFirstPkt));
        }
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTdsLtwoHoMacTxFirstPkt(identity, data);
        }
        protected HiSiliconTdsLtwoHoMacTxFirstPkt(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        /// <param name="frame">The owner of the readable data</param>
        /// <param name="cursor">The current position of the decoder, needs to be moved to the end of the data item when successfully decoded</param>
        /// <param name="context">The context for decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
