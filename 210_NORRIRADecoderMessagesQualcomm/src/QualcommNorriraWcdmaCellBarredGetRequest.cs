using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [Message((MessageIdentity)21786)]
    [ParentMessage(new ushort[] {
            252, 
            771}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [DisplayName("NORRIRA WCDMA Cell Barred Get Request")]
    public class QualcommNorriraWcdmaCellBarredGetRequest : QualcommDiagnosticsSubsystemRequestMessage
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaCellBarredGetRequest));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraWcdmaCellBarredGetRequest(identity, data);
        }

        protected QualcommNorriraWcdmaCellBarredGetRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
        }
    }
}
