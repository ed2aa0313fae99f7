using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CM State Info Request")]
    [Message((MessageIdentity)0xe412)]
    [ParentMessage(new ushort[] { 0x0f, 0x00 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [MessagePath("Debug;Qualcomm;Generic")]
    unsafe public class QualcommCmStateInfoRequest : QualcommDiagnosticsSubsystemRequestMessage {

        public override bool Internal {
            get {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCmStateInfoRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommCmStateInfoRequest(identity, data);
        }

        protected QualcommCmStateInfoRequest(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
