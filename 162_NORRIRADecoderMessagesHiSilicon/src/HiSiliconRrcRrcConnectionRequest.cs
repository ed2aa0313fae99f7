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
    [MessageAttribute(HiSiliconMessageId.TdsueRrcRrcConnectionRequest)]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessageAttribute((HiSiliconMessageId)HiSiliconSipLayer.EVENT, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC RRC Connection Request")]
    [Serializable]
    public partial class HiSiliconRrcRrcConnectionRequest : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return HiSiliconReportedDataMessage.InternalCreateMessage(manager, data,
                                                                      typeof(HiSiliconRrcRrcConnectionRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconRrcRrcConnectionRequest(identity, data);
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);        
        }

    }
}
