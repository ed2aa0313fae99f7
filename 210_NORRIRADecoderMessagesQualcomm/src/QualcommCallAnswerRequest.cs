using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using System;
    using System.ComponentModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [Serializable]
    [MessageAttribute(MessageIdentity.QualcommDiagnosticsCallAnswerRequest)]
    [MessagePath("Mode Reports;Qualcomm;WCDMA")]
    [DisplayName("Call Answer Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new ushort[] {15,41}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    public partial class QualcommCallAnswerRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommCallAnswerRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private byte callId;
        
        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCallAnswerRequest));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommCallAnswerRequest(identity, data);
        }
        
        public byte CallId
        {
            get
            {
                return callId;
            }
            internal set
            {
                callId = value;
            }
        }
        
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            CallId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
