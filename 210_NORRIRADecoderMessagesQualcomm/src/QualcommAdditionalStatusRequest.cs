namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Message(MessageIdentity.QualcommReqAdditionalStatus)]
    [DisplayName("Additional Status Request")]
    [ParentMessage(new ushort[] { 4, 15 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [MessagePath("Mode Reports;Qualcomm;WCDMA")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommAdditionalStatusRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommAdditionalStatusRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommAdditionalStatusRequest(identity, data);
        }

        protected QualcommAdditionalStatusRequest(MessageIdentity identity, Frame data) :
            base(identity, data)
        { }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
