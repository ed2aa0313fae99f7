namespace NORRIRA.Decoder.Messages.Quavilor
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [ParentMessage(new byte[] { 0x02, 0x3E }, typeof(QuavilorMessage))]
    [System.ComponentModel.DisplayName("LTE L2 Buffer Status Info Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [Message((MessageIdentity)(uint)0xa74a)]
    public class QuavilorLl2BufferStatusInfoMessage : QuavilorMessage
    {
        #region Main Logic
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2BufferStatusInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2BufferStatusInfoMessage(identity, data);
        }

        protected QuavilorLl2BufferStatusInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes this message from binary format
        /// </summary>
        /// <param name="frame">Frame data source</param>
        /// <param name="cursor">Binary data cursor</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // 1. Parent decoding
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion
    }
}
