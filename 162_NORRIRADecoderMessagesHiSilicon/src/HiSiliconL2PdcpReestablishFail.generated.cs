using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using ComponentModel = System.ComponentModel;
using System.Xml.Serialization;
using System.Resources;
using DMShared = NORRIRA.Decoder.Framework.MessageIdentification;
using SharedUtil = NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>L2 PDCP Reestablish Fail</summary>
    [ComponentModel.DisplayName("L2 PDCP Reestablish Fail")]
    [MessageAttribute(0x0000FA94)]
    [ParentMessageAttribute(0x00010594, typeof(HiSiliconReportedDataMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class HiSiliconL2PdcpReestablishFail : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2PdcpReestablishFail));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2PdcpReestablishFail(identity, data);
        }
        protected HiSiliconL2PdcpReestablishFail(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
