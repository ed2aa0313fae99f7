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
    [ParentMessage((uint)Identities.DmsCdmaHiSilicionStatus_Internal.LTE_SM_Up_DLSCH_BLER, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconLteDlschBlerInformation)]
    [DisplayName("DLSCH Bler Information")]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconLteDlschBlerInformation : HiSiliconReportedDataMessage
    {

        #region IdentifyMessage

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteDlschBlerInformation));
        }

        #endregion

        #region CreateMessage

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconLteDlschBlerInformation(identity, data);
        }

        #endregion

        #region .ctors

        protected HiSiliconLteDlschBlerInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        #endregion

        // Fields
        private IeDlschBlerStatisticInformation bxb;

        // Properties
        /// <summary>
        /// DLSCH BLER Stat
        /// </summary>
        public IeDlschBlerStatisticInformation DlschBlerStatisticInformation
        {
            get { return this.bxb; }
            internal set { this.bxb = value; }
        }

        // Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeDlschBlerStatisticInformation result = new IeDlschBlerStatisticInformation();
            result.Decode(frame, cursor, context);
            this.DlschBlerStatisticInformation = result;
        }
    }
}
