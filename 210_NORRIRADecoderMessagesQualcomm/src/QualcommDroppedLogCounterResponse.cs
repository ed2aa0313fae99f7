namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    using MessageIdentity = IdentityRepository.MessageIdentity;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [DisplayName("Dropped Log Counter Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)0xE20D)]
    [MessagePath("Debug;Qualcomm;Generic")]
    [ParentMessage(new ushort[] { 0x12, 0x35}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    public class QualcommDroppedLogCounterResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDroppedLogCounterResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommDroppedLogCounterResponse(identity, data);
        }

        protected QualcommDroppedLogCounterResponse(MessageIdentity identity, Frame data) : base(identity, data)
        { }

        public uint Count
        {
            get;
            internal set;
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Count = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
