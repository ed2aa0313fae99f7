namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HisiLtePeriodicCqiInformation)]
    [Serializable]
    [DisplayName("Periodic CQI Information")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [ParentMessage(0x30521002, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconLtePeriodicCqiInformation : HiSiliconReportedDataMessage
    {
        private IePeriodicCqiInformation blh;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLtePeriodicCqiInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLtePeriodicCqiInformation(identity, data);
        }

        protected HiSiliconLtePeriodicCqiInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IePeriodicCqiInformation PeriodicCqiInformation
        {
            get
            {
                return this.blh;
            }

            internal set
            {
                this.blh = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePeriodicCqiInformation iePeriodicCqiInformation = new IePeriodicCqiInformation();
            iePeriodicCqiInformation.Decode(frame, cursor, context);
            PeriodicCqiInformation = iePeriodicCqiInformation;
        }
    }
}
