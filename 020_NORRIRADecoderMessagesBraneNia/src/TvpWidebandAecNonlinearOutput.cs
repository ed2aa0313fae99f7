using System.ComponentModel;
using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <id>55569</id>
    [Serializable]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)55569)]
    [ParentMessageAttribute(3,typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [MessagePath(@"Audio")]
    [DisplayName(@"WBAEC Non Linear Output")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpWidebandAecNonlinearOutput : TvpMessage
    {
        private IeVoiceData data;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpWidebandAecNonlinearOutput));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpWidebandAecNonlinearOutput(identity, data);
        }

        protected TvpWidebandAecNonlinearOutput(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public IeVoiceData Data
        {
            get
            {
                return this.data;
            }
            internal set
            {
                this.data = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            IeVoiceData voiceData = new IeVoiceData();
            voiceData.Decode(frame, cursor, context, NDataElement);
            this.Data = voiceData;
        }
    }
}
