namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(312, typeof(TupMessage))]
    [MessageAttribute((MessageIdentity)32824)]
    [DisplayName("PDCH Report UL")]
    [Serializable]
    public partial class TupLogPdchReportUL : TupMessage 
    {
        protected TupLogPdchReportUL(MessageIdentity identity, Frame data) : base(identity, data) { }
        private byte pdchReportTypeIei;

        private TupLogPdchReportUL.TagTYPE1 type1;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupLogPdchReportUL));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupLogPdchReportUL(identity, data);
        }
        public byte PdchReportTypeIEI
        {
            get
            {
                return pdchReportTypeIei;
            }

            internal set
            {
                pdchReportTypeIei = value;
            }
        }
        public TupLogPdchReportUL.TagTYPE1 OptionalTYPE1
        {
            get
            {
                return type1;
            }

            internal set
            {
                type1 = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            PdchReportTypeIEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (PdchReportTypeIEI == 1) {
                TupLogPdchReportUL.TagTYPE1 __tagLocalVar0 = new TupLogPdchReportUL.TagTYPE1();
                __tagLocalVar0.Decode(frame, cursor, context);
                OptionalTYPE1 = __tagLocalVar0;
            }
        }
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagTYPE1
        {
            private IeTupLogPdchReportUL_Contents contents1;

            public IeTupLogPdchReportUL_Contents Contents1
            {
                get
                {
                    return contents1;
                }

                internal set
                {
                    contents1 = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeTupLogPdchReportUL_Contents contents = new IeTupLogPdchReportUL_Contents();
                contents.Decode(frame, cursor, context);
                Contents1 = contents;
            }

            public TagTYPE1()
            {
            }
        }
    }
}
