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
    
    [Message(MessageIdentity.ApplicationIPFtpClientBitrate)]
    [ParentMessage(1175, typeof(TvpDataMessage))]
	[DisplayName("TVP Session Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class ApplicationIPFtpClientBitrate : TvpDataMessage
    {
                           
        // FIELDS
        private IeIpBitrate ipBitrateUl;
        private IeIpBitrate ipBitrateDl;
        

        // IDENTIFICATION AND CREATION
        
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(ApplicationIPFtpClientBitrate));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ApplicationIPFtpClientBitrate(identity, data);
        }
                                
        protected ApplicationIPFtpClientBitrate(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        
        // PROPERTIES
                
                   
        public IeIpBitrate OptionalipBitrateUl
        {
            get { return ipBitrateUl; }
            internal set { ipBitrateUl = value; }
        }
            
            
        public IeIpBitrate OptionalipBitrateDl
        {
            get { return ipBitrateDl; }
            internal set { ipBitrateDl = value; }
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
			if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
			{
				if (OptionalipBitrateUl == null)
				{
					IeIpBitrate value = new IeIpBitrate();
					value.Decode(frame, cursor, context);
					OptionalipBitrateUl = value;
					continue;
				}
			}
			else if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
			{
				if (OptionalipBitrateDl == null)
				{
					IeIpBitrate value = new IeIpBitrate();
					value.Decode(frame, cursor, context);
					OptionalipBitrateDl = value;
					continue;
				}
			}
			decodingCompleted = true;
		}
		}
    }
}
