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
    
    [Message(MessageIdentity.NdisActionReport)]
    [ParentMessage(183, typeof(DataMessage))]
	[DisplayName("NDIS Action Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class NdisActionReport : DataMessage
    {
                           
        // FIELDS
        private IeNdisAction ndisAction;
        

        // IDENTIFICATION AND CREATION
        
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NdisActionReport));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NdisActionReport(identity, data);
        }
                                
        protected NdisActionReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        
        // PROPERTIES
                
                   
        public IeNdisAction OptionalndisAction
        {
            get { return ndisAction; }
            internal set { ndisAction = value; }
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
			if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 112))
			{
				if (OptionalndisAction == null)
				{
					IeNdisAction value = new IeNdisAction();
					value.Decode(frame, cursor, context);
					OptionalndisAction = value;
					continue;
				}
			}
			decodingCompleted = true;
		}
		}
    }
}
