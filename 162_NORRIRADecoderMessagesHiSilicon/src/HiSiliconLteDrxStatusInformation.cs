using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconLteDrxStatusInformation)]
    [ParentMessageAttribute(812781569, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [DisplayName("DRX Status Information")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [Serializable]
    public class HiSiliconLteDrxStatusInformation : HiSiliconReportedDataMessage {
        private IeDrxStatusInformation drxStatusInformation;
        protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteDrxStatusInformation));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconLteDrxStatusInformation(identity, data);
        }

        protected HiSiliconLteDrxStatusInformation(MessageIdentity identity, Frame data) : base(identity, data) {
        }

        public IeDrxStatusInformation DrxStatusInformation {
          get { return drxStatusInformation; }
          internal set { drxStatusInformation = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
          base.DecodeMessage(frame, cursor, context);
          IeDrxStatusInformation drxStatusInformation = new IeDrxStatusInformation();
          drxStatusInformation.Decode(frame, cursor, context);
          DrxStatusInformation = drxStatusInformation;
        }
    }
}
