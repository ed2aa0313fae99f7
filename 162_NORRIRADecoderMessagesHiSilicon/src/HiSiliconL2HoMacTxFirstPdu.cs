using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
    
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a HiSilicon L2 HO MAC TX first PDU.
    /// </summary>
    [Message((MessageIdentity)64186)]
    [ParentMessage(67002, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("L2 HO MAC TX First PDU")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconL2HoMacTxFirstPdu : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2HoMacTxFirstPdu));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2HoMacTxFirstPdu(identity, data);
        }

        protected HiSiliconL2HoMacTxFirstPdu(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }
        
        protected internal override void DecodeMessage(DataFrame frame,
                                                       Cursor cursor,
                                                       NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
