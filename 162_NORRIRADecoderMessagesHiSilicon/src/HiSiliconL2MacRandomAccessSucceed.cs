using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable()]
    [MessageAttribute(MessageIdentity.HISILICONL2MACRANOMACCESSSUCCEED)]
    [ParentMessageAttribute(66994, typeof(HiSiliconReportedDataMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("L2 MAC Random Access Success")]
    public class HiSiliconL2MacRandomAccessSucceed : HiSiliconReportedDataMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2MacRandomAccessSucceed));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2MacRandomAccessSucceed(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        protected HiSiliconL2MacRandomAccessSucceed(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
