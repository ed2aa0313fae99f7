namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [DisplayName("GSM Channel Parameter PS Ciphering Confirmation")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [Message(MessageIdentity.Hisi_Channel_Parameter_PS_Ciphering_Cnf)]
    [ParentMessage(22144279, typeof(HiSiliconCommandResponseMessage))]
    [System.Serializable]
    public class HiSiliconChannelParameterPSCipheringCnf : HiSiliconCommandResponseMessage
    {
        protected static new Message IdentifyMessage(
            HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
                manager, data, typeof(HiSiliconChannelParameterPSCipheringCnf));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconChannelParameterPSCipheringCnf(identity, data);
        }

        protected HiSiliconChannelParameterPSCipheringCnf(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
