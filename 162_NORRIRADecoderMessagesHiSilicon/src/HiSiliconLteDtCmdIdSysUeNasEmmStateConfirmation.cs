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

    [DisplayName("NAS EMM State Confirmation")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [Message(MessageIdentity.Hisi_Lte_Dt_Cmd_Id_Sys_Ue_Nas_Emm_State_Confirmation)]
    [ParentMessage(2890, typeof(HiSiliconCommandResponseMessage))]
    [System.Serializable]
    public class HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation : HiSiliconCommandResponseMessage
    {
        private IeUeEmmState ueEmmState;

        protected static new Message IdentifyMessage(
            HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
                manager, data, typeof(HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation(identity, data);
        }

        protected HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeUeEmmState UeEmmState
        {
            get
            {
                return this.ueEmmState;
            }

            internal set
            {
                this.ueEmmState = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeUeEmmState value = new IeUeEmmState();
                value.Decode(frame, cursor, context);
                this.UeEmmState = value;
            }
        }
    }
}
