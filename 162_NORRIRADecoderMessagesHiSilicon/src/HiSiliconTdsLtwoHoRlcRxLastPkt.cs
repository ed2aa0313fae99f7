using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message(MessageIdentity.HisiTdsL2HoRlcRxLastPkt), ParentMessageAttribute(68361, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [Serializable]
    [DisplayName("TDS L2 HO Rlc Rx Last Pkt")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconTdsLtwoHoRlcRxLastPkt : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTdsLtwoHoRlcRxLastPkt));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTdsLtwoHoRlcRxLastPkt(identity, data);
        }

        protected HiSiliconTdsLtwoHoRlcRxLastPkt(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
