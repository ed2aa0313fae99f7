using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm {
    [Serializable] 
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommCdmaCallEndRequest)]
    [ParentMessage(54, typeof(QualcommDiagnosticsRequestMessage))]
    [System.ComponentModel.DisplayName("Call End Request (CDMA)")]
    public class QualcommCdmaCallEndRequest : QualcommDiagnosticsRequestMessage {
        
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return InternalCreateMessage (manager, data, typeof(QualcommCdmaCallEndRequest));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommCdmaCallEndRequest (identity, data);
        }

        protected QualcommCdmaCallEndRequest(MessageIdentity  identity, Frame  data) : base(identity, data) {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage (frame, cursor, context);
        }
    }
}
