using System.ComponentModel;
using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// This is a TX message sent by MPM8K for Dimes (HVal). A RVAL filter is 
    /// applied to the original input speech and then the filtered speech
    /// is sent to the FirTx module. When HVal is turned ON, this message
    /// shall be sent from MPM8K side, MPM8K will apply the H filter for the 
    /// original speech. Currently (12 Oct 2009) this filter is performed in
    /// AEC module when Dimes HVal is turned OFF
    /// </summary>
    /// <id>55567</id>
    [Serializable]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)55567)]
    [ParentMessageAttribute(7,typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [MessagePath(@"Audio")]
    [DisplayName(@"FIR TX Output")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpFirTXOutput : TvpMessage
    {
        private IeVoiceData data;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
        	return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpFirTXOutput));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
        	return new TvpFirTXOutput(identity, data);
        }

        protected TvpFirTXOutput(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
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
            
            IeVoiceData bg = new IeVoiceData();
            bg.Decode(frame, cursor, context, NDataElement);
            this.Data = bg;
        }
    }
}
