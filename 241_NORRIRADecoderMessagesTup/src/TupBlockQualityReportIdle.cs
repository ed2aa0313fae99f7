namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(307, typeof(TupMessage))]
    [MessageAttribute((MessageIdentity)32819)]
    [DisplayName("Block Quality Report - Idle")]
    [Serializable]
    public class TupBlockQualityReportIdle : TupMessage 
    {
        private IeBlockQualityReportIdleBcch bcch;

        private IeBlockQualityReportIdlePbcch pbcch;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupBlockQualityReportIdle));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupBlockQualityReportIdle(identity, data);
        }

        protected TupBlockQualityReportIdle(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeBlockQualityReportIdleBcch Optionalbcch
        {
            get
            {
                return bcch;
            }

            internal set
            {
                bcch = value;
            }
        }
        public IeBlockQualityReportIdlePbcch Optionalpbcch
        {
            get
            {
                return pbcch;
            }

            internal set
            {
                pbcch = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool loopyLoopMarker_0 = false;
            while (!loopyLoopMarker_0)
            {
                if (Optionalbcch == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u)) {
                    IeBlockQualityReportIdleBcch bcchElement = new IeBlockQualityReportIdleBcch();
                    bcchElement.Decode(frame, cursor, context);
                    Optionalbcch = bcchElement;
                }
                else if (Optionalpbcch == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u)) {
                    IeBlockQualityReportIdlePbcch pbcchElement = new IeBlockQualityReportIdlePbcch();
                    pbcchElement.Decode(frame, cursor, context);
                    Optionalpbcch = pbcchElement;
                }
                else {
                    loopyLoopMarker_0 = true;
                }
            }
        }
    }
}
