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
    
    [Message(MessageIdentity.RasErrorReport)]
    [ParentMessage(166, typeof(DataMessage))]
	[DisplayName("RAS Error Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class RasErrorReport : DataMessage
    {
                           
        // FIELDS
        private IeRasFailure rasFailure;
        

        // IDENTIFICATION AND CREATION
        
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(RasErrorReport));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RasErrorReport(identity, data);
        }
                                
        protected RasErrorReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        
        // PROPERTIES
                
                   
        public IeRasFailure OptionalrasFailure
        {
            get { return rasFailure; }
            internal set { rasFailure = value; }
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
			if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 96))
			{
				if (OptionalrasFailure == null)
				{
					IeRasFailure value = new IeRasFailure();
					value.Decode(frame, cursor, context);
					OptionalrasFailure = value;
					continue;
				}
			}
			decodingCompleted = true;
		}
		}
    }
}
