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
    [Message(MessageIdentity.HiSiliconUeTsInformation)]
    [ParentMessage((uint)Identities.DmsCdmaHiSilicionStatus_Internal.TDS_Up_TsInformation, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("TDS DT TS Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    public class HiSiliconUeTsInformation : HiSiliconReportedDataMessage
    {

        #region IdentifyMessage

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTsInformation));
        }

        #endregion

        #region CreateMessage

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconUeTsInformation(identity, data);
        }

        #endregion

        #region .ctors

        protected HiSiliconUeTsInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        #endregion

        // Fields
        private IeTsInformation bwz;

        // Properties
        /// <summary>
        /// TS Info
        /// </summary>
        public IeTsInformation TsInformation
        {
            get { return this.bwz; }
            internal set { this.bwz = value; }
        }

        // Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTsInformation result = new IeTsInformation();
            result.Decode(frame, cursor, context);
            this.TsInformation = result;
        }
    }
}
