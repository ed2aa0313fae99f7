namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.Business;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_InformationPerRL_List_r11
    {
        private ReadOnlyCollection<IeDL_InformationPerRL_r11> m__sequence_1;
        
        public byte _sequence_1_size { get; internal set; }
        
        public ReadOnlyCollection<IeDL_InformationPerRL_r11> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL_r11>(new List<IeDL_InformationPerRL_r11>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
        {
        	_sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1);                                                                                                                        
        	int temp54 = 0;                                                
        	if (_sequence_1_size > 8)                     
        	{                      
        		temp54 = 8;                                                 
        	}                                                                                                           
        	else                                 
        	{                   
        		temp54 = _sequence_1_size;                                                  
        	}                                                                 
        	List<IeDL_InformationPerRL_r11> temp55 = new List<IeDL_InformationPerRL_r11>(temp54);                                                                                
        	for (int temp56 = 0; temp56 < /* _number of entries*/ 8 && temp56 < /* _items in memory (already decoded elements)*/ _sequence_1_size; temp56++)                                                                        
        	{                                                                   
        		var iedl_information_per_rl_r11 = new IeDL_InformationPerRL_r11();
        		iedl_information_per_rl_r11.Decode(frame, cursor, context);
        		temp55.Add(iedl_information_per_rl_r11);                                                                                                
        	}                                                                                                            
        	_sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL_r11>(temp55);                                        
        }
    }
}
