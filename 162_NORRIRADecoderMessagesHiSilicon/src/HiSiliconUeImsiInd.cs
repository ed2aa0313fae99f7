namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    [System.Serializable()]
    [DisplayName("UE IMSI")]
    [MessageAttribute(((IdentityRepository.MessageIdentity)(65465)))]
    [ParentMessage(2889, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public partial class HiSiliconUeImsiInd : HiSiliconReportedDataMessage
    {
        /// Generated from 'Imsi : IeHiSiliconImsi'
        private IeHiSiliconImsi _Imsi;

        /// Generated from message 'HiSiliconUeImsiInd'
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeImsiInd));
        }

        /// Generated from message 'HiSiliconUeImsiInd'
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeImsiInd(identity, data);
        }

        /// <summary>
        /// Gets or sets the field Imsi
        /// 
        /// </summary>
        /// <returns>The value of the field Imsi </returns>
        public IeHiSiliconImsi Imsi
        {
            get
            {
                return this._Imsi;
            }
            internal set
            {
                this._Imsi = value;
            }
        }

        /// Generated from message 'HiSiliconUeImsiInd'
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeHiSiliconImsi imsi;
            imsi = new IeHiSiliconImsi();
            imsi.Decode(frame, cursor, context);
            this.Imsi = imsi;
        }
    }
}
