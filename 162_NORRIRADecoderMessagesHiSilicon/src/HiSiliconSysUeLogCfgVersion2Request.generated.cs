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
    /// <summary>Log Configuration Version 2 Request</summary>
    [ComponentModel.DisplayName("Log Configuration Version 2 Request")]
    [MessageAttribute(0x0000FF99)]
    [ParentMessageAttribute(0x10015317, typeof(HiSiliconCommandRequestMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class HiSiliconSysUeLogCfgVersion2Request : HiSiliconCommandRequestMessage
    {
        public IeHiSiliconSysUeLogCfgReqContent Content { get; internal set; }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconSysUeLogCfgVersion2Request));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconSysUeLogCfgVersion2Request(identity, data);
        }
        protected HiSiliconSysUeLogCfgVersion2Request(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeHiSiliconSysUeLogCfgReqContent Contenttmp = new IeHiSiliconSysUeLogCfgReqContent();
            Contenttmp.Decode(frame, cursor, context);
            this.Content = Contenttmp;
        }
    }
}
