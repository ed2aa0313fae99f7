namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconLteDtCmdIdRrcAcBarringInfoConfirmation)]
    [ParentMessage((uint)Identities.DmsCdmaHiSilicionStatus_Internal.LTE_SM_DT_CMD_RSP_RRC_AC_BARRING_INFO, typeof(HiSiliconCommandResponseMessage))]
    [DisplayName("RRC AC Barring Info Confirmation")]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconLteDtCmdIdRrcAcBarringInfoConfirmation : HiSiliconCommandResponseMessage
    {

        #region IdentifyMessage

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteDtCmdIdRrcAcBarringInfoConfirmation));
        }

        #endregion

        #region CreateMessage

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconLteDtCmdIdRrcAcBarringInfoConfirmation(identity, data);
        }

        #endregion

        #region .ctors

        protected HiSiliconLteDtCmdIdRrcAcBarringInfoConfirmation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        #endregion

        // Fields
        private IeAcBarringInfo bxa;

        // Properties
        /// <summary>
        /// AC Barring Info
        /// </summary>
        public IeAcBarringInfo AcBarringInfo
        {
            get { return this.bxa; }
            internal set { this.bxa = value; }
        }

        // Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAcBarringInfo iteAcBarringInfo = new IeAcBarringInfo();
            iteAcBarringInfo.Decode(frame, cursor, context);
            this.AcBarringInfo = iteAcBarringInfo;
        }

    }
}
