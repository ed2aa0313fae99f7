using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconUeTdsRadioAccCapInformationConfirmation)]
    [ParentMessageAttribute(7194, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandResponseMessage))]
    [DisplayName("UE TDS Radio Access Capabilities Information Confirmation")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [Serializable]
    public class HiSiliconUeTdsRadioAccCapInformationConfirmation : HiSiliconCommandResponseMessage {
        private IeTdsRadioAccCapInformation tdsRadioAccCapInformation;
        protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsRadioAccCapInformationConfirmation));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconUeTdsRadioAccCapInformationConfirmation(identity, data);
        }

        protected HiSiliconUeTdsRadioAccCapInformationConfirmation(MessageIdentity identity, Frame data) : base(identity, data) {
        }

        public IeTdsRadioAccCapInformation TdsRadioAccCapInformation {
          get { return tdsRadioAccCapInformation; }
          internal set { tdsRadioAccCapInformation = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
          base.DecodeMessage(frame, cursor, context);
          IeTdsRadioAccCapInformation tdsRadioAccCapInformation = new IeTdsRadioAccCapInformation();
          tdsRadioAccCapInformation.Decode(frame, cursor, context);
          TdsRadioAccCapInformation = tdsRadioAccCapInformation;
        }
    }
}
