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
    [Message(MessageIdentity.HiSiliconDschHarqBlerInfo)]
    [ParentMessage((uint)Identities.DmsCdmaHiSilicionStatus_Internal.LTE_SM_Up_HARQBLERInfo, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("DSCH HARQ BLER Info")]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    public class HiSiliconDschHarqBlerInfo : HiSiliconReportedDataMessage
    {

        #region IdentifyMessage

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconDschHarqBlerInfo));
        }

        #endregion

        #region CreateMessage

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconDschHarqBlerInfo(identity, data);
        }

        #endregion

        #region .ctors

        protected HiSiliconDschHarqBlerInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        #endregion

        // Fields
        private uint bwq;
        private ushort bwr;
        private ushort bws;
        private ushort bwt;
        private ushort bwu;
        private ushort bwv;
        private ushort bww;
        private ushort bwx;
        private ushort bwy;

        // Properties
        /// <summary>
        /// Gets or sets the Message ID.
        /// </summary>
        public uint MessageId
        {
            get { return this.bwq; }
            internal set { this.bwq = value; }
        }

        /// <summary>
        /// Gets or sets the code 0 init total.
        /// </summary>
        public ushort Code0InitTotal
        {
            get { return this.bwr; }
            internal set { this.bwr = value; }
        }

        /// <summary>
        /// Gets or sets the code 0 init error.
        /// </summary>
        public ushort Code0InitError
        {
            get { return this.bws; }
            internal set { this.bws = value; }
        }

        /// <summary>
        /// Gets or sets the code 1 init total.
        /// </summary>
        public ushort Code1InitTotal
        {
            get { return this.bwt; }
            internal set { this.bwt = value; }
        }

        /// <summary>
        /// Gets or sets the code 1 init error.
        /// </summary>
        public ushort Code1InitError
        {
            get { return this.bwu; }
            internal set { this.bwu = value; }
        }

        /// <summary>
        /// Gets or sets the code 0 re total.
        /// </summary>
        public ushort Code0ReTotal
        {
            get { return this.bwv; }
            internal set { this.bwv = value; }
        }

        /// <summary>
        /// Gets or sets the code 0 re error.
        /// </summary>
        public ushort Code0ReError
        {
            get { return this.bww; }
            internal set { this.bww = value; }
        }

        /// <summary>
        /// Gets or sets the code 1 re total.
        /// </summary>
        public ushort Code1ReTotal
        {
            get { return this.bwx; }
            internal set { this.bwx = value; }
        }

        /// <summary>
        /// Gets or sets the code 1 re error.
        /// </summary>
        public ushort Code1ReError
        {
            get { return this.bwy; }
            internal set { this.bwy = value; }
        }

        // Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MessageId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Code0InitTotal = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Code0InitError = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Code1InitTotal = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Code1InitError = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Code0ReTotal = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Code0ReError = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Code1ReTotal = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Code1ReError = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
