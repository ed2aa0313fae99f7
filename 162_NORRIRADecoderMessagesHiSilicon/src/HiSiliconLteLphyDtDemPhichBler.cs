using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable()]
    [MessageAttribute(MessageIdentity.HISILICONLTE_LPHY_DT_DEM_PHICHBLER)]
    [ParentMessageAttribute(809635842, typeof(HiSiliconReportedDataMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("PHICH BLER")]
    public class HiSiliconLteLphyDtDemPhichBler : HiSiliconReportedDataMessage
    {
        private IePhichInformation phichInformation;
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteLphyDtDemPhichBler));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteLphyDtDemPhichBler(identity, data);
        }

        protected HiSiliconLteLphyDtDemPhichBler(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IePhichInformation PhichInformation
        {
            get
            {
                return this.phichInformation;
            }
            internal set
            {
                this.phichInformation = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IePhichInformation phichInformation = new IePhichInformation();
            phichInformation.Decode(frame, cursor, context);
            this.PhichInformation = phichInformation;
        }
    }
}
