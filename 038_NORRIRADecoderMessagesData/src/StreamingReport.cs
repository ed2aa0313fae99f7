namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [Message(MessageIdentity.StreamingReport)]
    [ParentMessage(177, typeof(DataMessage))]
	[DisplayName("Streaming Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class StreamingReport : DataMessage
    {
                           
        // FIELDS
        private IeTotalEncodningRate totalEncodningRate;
        private IeRatioTotRebufTime ratioTotRebufTime;
        private IeRatioInitBufTime ratioInitBufTime;
        private IeRatioRebufTimeClipLenght ratioRebufTimeClipLenght;
        private IeRatioMeanPacketLoss ratioMeanPacketLoss;
        

        // IDENTIFICATION AND CREATION
        
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(StreamingReport));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new StreamingReport(identity, data);
        }
                                
        protected StreamingReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        
        // PROPERTIES
                
                   
        public IeTotalEncodningRate OptionaltotalEncodningRate
        {
            get { return totalEncodningRate; }
            internal set { totalEncodningRate = value; }
        }
            
            
        public IeRatioTotRebufTime OptionalratioTotRebufTime
        {
            get { return ratioTotRebufTime; }
            internal set { ratioTotRebufTime = value; }
        }
            
            
        public IeRatioInitBufTime OptionalratioInitBufTime
        {
            get { return ratioInitBufTime; }
            internal set { ratioInitBufTime = value; }
        }
            
            
        public IeRatioRebufTimeClipLenght OptionalratioRebufTimeClipLenght
        {
            get { return ratioRebufTimeClipLenght; }
            internal set { ratioRebufTimeClipLenght = value; }
        }
            
            
        public IeRatioMeanPacketLoss OptionalratioMeanPacketLoss
        {
            get { return ratioMeanPacketLoss; }
            internal set { ratioMeanPacketLoss = value; }
        }


        
        // PARSING
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {           			
			// Decode parent message first
            base.DecodeMessage(frame, cursor, context);


            // Decode fields which are present
		bool decodingCompleted = false;
		while(!decodingCompleted)
		{
			if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
			{
				if (OptionaltotalEncodningRate == null)
				{
					IeTotalEncodningRate value = new IeTotalEncodningRate();
					value.Decode(frame, cursor, context);
					OptionaltotalEncodningRate = value;
					continue;
				}
			}
			else if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
			{
				if (OptionalratioTotRebufTime == null)
				{
					IeRatioTotRebufTime value = new IeRatioTotRebufTime();
					value.Decode(frame, cursor, context);
					OptionalratioTotRebufTime = value;
					continue;
				}
			}
			else if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
			{
				if (OptionalratioInitBufTime == null)
				{
					IeRatioInitBufTime value = new IeRatioInitBufTime();
					value.Decode(frame, cursor, context);
					OptionalratioInitBufTime = value;
					continue;
				}
			}
			else if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
			{
				if (OptionalratioRebufTimeClipLenght == null)
				{
					IeRatioRebufTimeClipLenght value = new IeRatioRebufTimeClipLenght();
					value.Decode(frame, cursor, context);
					OptionalratioRebufTimeClipLenght = value;
					continue;
				}
			}
			else if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5))
			{
				if (OptionalratioMeanPacketLoss == null)
				{
					IeRatioMeanPacketLoss value = new IeRatioMeanPacketLoss();
					value.Decode(frame, cursor, context);
					OptionalratioMeanPacketLoss = value;
					continue;
				}
			}
			decodingCompleted = true;
		}
		}
    }
}
