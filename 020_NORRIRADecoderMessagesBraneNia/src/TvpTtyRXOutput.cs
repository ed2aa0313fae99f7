using System.ComponentModel;
using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Phase II RX Audio TTY message. Gets the TTY decoded RX speech, which is
    /// sent to the audio module
    /// </summary>
    /// <id>55565</id>
    [Serializable]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)55565)]
    [ParentMessageAttribute(484,typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [MessagePath(@"Audio")]
    [DisplayName(@"TTY RX Output")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpTtyRXOutput : TvpMessage
    {
        private IeVoiceData data;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpTtyRXOutput));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
        	return new TvpTtyRXOutput(identity, data);
        }

        protected TvpTtyRXOutput(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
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
            IeVoiceData ay;
            
            ay = new IeVoiceData();
            ay.Decode(frame, cursor, context, NDataElement);
            
            this.Data = ay;
        }
    }
}
