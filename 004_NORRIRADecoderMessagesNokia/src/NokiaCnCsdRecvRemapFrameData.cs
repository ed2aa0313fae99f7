namespace NORRIRA.Decoder.Messages.Nokia
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("CN CSD Recv Remap Frame Data")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 5, 0, 7 }, typeof(NokiaV3Message))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaCnCsdRecvRemapFrameData)]
    public class NokiaCnCsdRecvRemapFrameData : NokiaV3Message
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdRecvRemapFrameData));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaCnCsdRecvRemapFrameData(identity, data);
        }

        protected NokiaCnCsdRecvRemapFrameData(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
