using System.ComponentModel;
using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Phase 3A WB-AEC Linear Output message
    /// </summary>
    /// <id>55571</id>
    [Serializable]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)55571)]
    [ParentMessageAttribute(4,typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [MessagePath(@"Audio")]
    [DisplayName(@"WBAEC Linear Output")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpWidebandAecLinearOutput : TvpMessage
    {
        private IeVoiceData data;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpWidebandAecLinearOutput));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
        	return new TvpWidebandAecLinearOutput(identity, data);
        }

        protected TvpWidebandAecLinearOutput(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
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
            
        	IeVoiceData ac = new IeVoiceData();
        	
            ac.Decode(frame, cursor, context, NDataElement);
	        	
        	this.Data = ac;
        }
    }
}
