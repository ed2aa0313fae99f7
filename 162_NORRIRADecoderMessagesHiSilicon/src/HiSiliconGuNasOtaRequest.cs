namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessage(0x152C101, typeof(HiSiliconCommandRequestMessage)), MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity) 64795), MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages"), DisplayName("NAS Over-the-Air Request"), Serializable]
    public class HiSiliconGuNasOtaRequest : HiSiliconCommandRequestMessage
    {
        private GuSwitch _GuSwitch;

        protected HiSiliconGuNasOtaRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconGuNasOtaRequest(identity, data);
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int num = (int) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch) num;
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuNasOtaRequest));
        }

        public GuSwitch GuSwitch
        {
            get
            {
                return this._GuSwitch;
            }
            internal set
            {
                this._GuSwitch = value;
            }
        }
    }
}
