namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [ParentMessage(3346, typeof(HiSiliconReportedDataMessage))]
    [Message((MessageIdentity)65430)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [System.ComponentModel.DisplayName("LTE RRC Serving Cell Information")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLteRrcServingCellInformation : HiSiliconReportedDataMessage
    {
        private IeLteRrcServingCellInformationContents mContents;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteRrcServingCellInformation));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteRrcServingCellInformation(identity, data);
        }

        protected HiSiliconLteRrcServingCellInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeLteRrcServingCellInformationContents Contents
        {
            get
            {
                return this.mContents;
            }
            internal set
            {
                this.mContents = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeLteRrcServingCellInformationContents contents = new IeLteRrcServingCellInformationContents();
            contents.Decode(frame, cursor, context);
            this.Contents = contents;
        }
    }
}
