using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message(MessageIdentity.HiSilicon_UeCapabilityVersion2Confirmation)]
    [ParentMessage(MessageIdentity.HiSilicon_UeCapabilityVersion2Command, typeof(HiSiliconCommandResponseMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [DisplayName("LTE UE Capability Confirmation")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconUeCapabilityVersion2Confirmation : HiSiliconCommandResponseMessage
    {
        private IeUeRadioCapabilityInformation m_ueRadioCapabilityInformation;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeCapabilityVersion2Confirmation));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconUeCapabilityVersion2Confirmation(identity, data);
        }

        protected HiSiliconUeCapabilityVersion2Confirmation(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }

        public IeUeRadioCapabilityInformation UeRadioCapabilityInformation
        {
            get { return this.m_ueRadioCapabilityInformation; }
            internal set { this.m_ueRadioCapabilityInformation = value; }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var ueRadioCapabilityInformation = new IeUeRadioCapabilityInformation();
            ueRadioCapabilityInformation.Decode(frame, cursor, context);
            this.UeRadioCapabilityInformation = ueRadioCapabilityInformation;
        }
    }
}
