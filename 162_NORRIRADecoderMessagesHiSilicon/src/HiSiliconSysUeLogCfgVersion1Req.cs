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

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessage(0x5317, typeof(HiSiliconCommandRequestMessage)), Message((MessageIdentity) 0xff01), MessagePath("Debug;Mode Reports;HiSilicon"), DisplayName("Log Configuration Version 1 Request"), Serializable]
    public class HiSiliconSysUeLogCfgVersion1Req : HiSiliconCommandRequestMessage
    {
        private IeHiSiliconSysUeLogCfgReqContent content;

        protected HiSiliconSysUeLogCfgVersion1Req(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeHiSiliconSysUeLogCfgReqContent e = new IeHiSiliconSysUeLogCfgReqContent();
            e.Decode(frame, cursor, context);
            this.Content = e;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconSysUeLogCfgVersion1Req(identity, data);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconSysUeLogCfgVersion1Req));
        }

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        public IeHiSiliconSysUeLogCfgReqContent Content
        {
            get
            {
                return this.content;
            }

            internal set
            {
                this.content = value;
            }
        }
    }
}
