namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePhysicalChannelCapability_edch_r6
    {
        
        public byte _choice_2 { get; internal set; }
        
        public Tagsupported Optionalsupported { get; internal set; }

        public Tagunsupported Optionalunsupported { get; internal set; }

        public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
        {
        	_choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);                                                                                        
        	switch(_choice_2)                                                                 
        	{                                                                 
        		case (byte)0:
        		var supported = new Tagsupported();
        		supported.Decode(frame, cursor, context);
        		Optionalsupported = supported;                                                                                                                                
        		break;                                                                                                                
        		case (byte)1:
        		var unsupported = new Tagunsupported();
        		unsupported.Decode(frame, cursor, context);
        		Optionalunsupported = unsupported;                                                                                                                                
        		break;                                                                                                                
        		default:
        		break;
        	}            
        }
        
        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsupported
        {
            
            public byte edch_PhysicalLayerCategory { get; internal set; }

            public void Decode(
                        NORRIRA.DataModel.DataFrame frame,
                        NORRIRA.DataModel.Cursor cursor,
                        NORRIRA.Decoder.Framework.DecoderContext context)
            {
            	edch_PhysicalLayerCategory = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)+1);                                                                                
                
            }
        }
        
        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagunsupported
        {
                        public void Decode(
                        NORRIRA.DataModel.DataFrame frame,
                        NORRIRA.DataModel.Cursor cursor,
                        NORRIRA.Decoder.Framework.DecoderContext context)
            {
                        
            }
        }
    }
}
