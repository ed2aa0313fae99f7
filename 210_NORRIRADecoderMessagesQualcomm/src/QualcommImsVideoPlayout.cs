namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    using MessageIdentity = IdentityRepository.MessageIdentity;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [DisplayName("Video Playout")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)0xE208)]
    [MessagePath("Mode Reports;Qualcomm;IMS")]
    [ParentMessage(0x1753, typeof(QualcommLogrecordMessage))]
    public class QualcommImsVideoPlayout : QualcommLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommImsVideoPlayout(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsVideoPlayout));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommImsVideoPlayout(identity, data);
        }
        public byte Version
        {
            get;
            internal set;
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
