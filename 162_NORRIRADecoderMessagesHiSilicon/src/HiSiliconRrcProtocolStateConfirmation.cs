namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [System.Serializable()]
    [DisplayName("RRC Protocol State Confirmation")]
    [ParentMessageAttribute(3340, typeof(HiSiliconCommandResponseMessage))]
    [MessagePathAttribute("Debug;Mode Reports;HiSilicon")]
    [MessageAttribute(MessageIdentity.GenericHiSiliconRrcProtocolStateConfirmation_Id)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconRrcProtocolStateConfirmation : HiSiliconCommandResponseMessage
    {
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcProtocolStateConfirmation));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconRrcProtocolStateConfirmation(identity, data);
        }
        
        protected HiSiliconRrcProtocolStateConfirmation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
