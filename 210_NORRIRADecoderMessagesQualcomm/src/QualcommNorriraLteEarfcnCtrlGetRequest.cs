namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [DisplayName("NORRIRA LTE EARFCN Lock Get Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)0x5540)]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [ParentMessage(new ushort[] { 0xFC, 0x403 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    public class QualcommNorriraLteEarfcnCtrlGetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommNorriraLteEarfcnCtrlGetRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraLteEarfcnCtrlGetRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraLteEarfcnCtrlGetRequest(identity, data);
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
