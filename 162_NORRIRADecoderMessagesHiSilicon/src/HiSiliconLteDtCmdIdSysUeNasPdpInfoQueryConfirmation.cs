namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [DisplayName("UE NAS PDP Info Confirmation")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [Message(MessageIdentity.Hisi_Lte_Dt_Cmd_Id_Sys_Ue_Nas_Pdp_Info_Query_Confirmation)]
    [ParentMessage(3147, typeof(HiSiliconCommandResponseMessage))]
    [System.Serializable]
    public class HiSiliconLteDtCmdIdSysUeNasPdpInfoQueryConfirmation : HiSiliconCommandResponseMessage
    {
        private IeUePdpInfo uePdpInfo;

        protected static new Message IdentifyMessage(
            HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
                manager, data, typeof(HiSiliconLteDtCmdIdSysUeNasPdpInfoQueryConfirmation));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteDtCmdIdSysUeNasPdpInfoQueryConfirmation(identity, data);
        }

        protected HiSiliconLteDtCmdIdSysUeNasPdpInfoQueryConfirmation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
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

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeUePdpInfo value = new IeUePdpInfo();
                value.Decode(frame, cursor, context);
                this.UePdpInfo = value;
            }
        }
    }
}
