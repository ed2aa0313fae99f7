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

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessage(0xC4C, typeof(HiSiliconReportedDataMessage)), Serializable, Message((MessageIdentity) 0xff8b), DisplayName("UE NAS PDP Info"), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconLteDtCmdIdSysUeNasPdpInfoQuery : HiSiliconReportedDataMessage
    {
        private IeUePdpInfo uePdpInfo;

        protected HiSiliconLteDtCmdIdSysUeNasPdpInfoQuery(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeUePdpInfo evaluate = new IeUePdpInfo();
            evaluate.Decode(frame, cursor, context);
            this.UePdpInfo = evaluate;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteDtCmdIdSysUeNasPdpInfoQuery(identity, data);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteDtCmdIdSysUeNasPdpInfoQuery));
        }

        public IeUePdpInfo UePdpInfo
        {
            get
            {
                return this.uePdpInfo;
            }

            internal set
            {
                this.uePdpInfo = value;
            }
        }
    }
}
