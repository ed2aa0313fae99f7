using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary >NORRIRA AMR Config Request/Indication/Response</summary>
    [Serializable]
    [Message((MessageIdentity)21802)]
    [DisplayName("NORRIRA Speech Codec Set Request")]
    [ParentMessage(new ushort[] {
                252,
                258}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommNorriraSpeechCodecSetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        private IeSpeechCodecItem m_CODECS;
        public override bool Internal
        {
        get
        {
        return true;

        }

        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommNorriraSpeechCodecSetRequest));
        

        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
        return new QualcommNorriraSpeechCodecSetRequest(identity, data);
        

        }

        protected QualcommNorriraSpeechCodecSetRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        

        }


        public IeSpeechCodecItem CODECS
        {
            get
            {
            return m_CODECS;

            }

            internal set
            {
            m_CODECS = value;
            
            

            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        base.DecodeMessage(frame, cursor, context);
        IeSpeechCodecItem item = new IeSpeechCodecItem();
        item.Decode(frame, cursor, context);
        CODECS = item;
        

        }

    }
}
