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
    public class IeAdditionalPRACH_TF_and_TFCS_CCCH_List
    {
        private ReadOnlyCollection<IeAdditionalPRACH_TF_and_TFCS_CCCH> m__sequence_1;
        
        public byte _sequence_1_size { get; internal set; }
        
        public ReadOnlyCollection<IeAdditionalPRACH_TF_and_TFCS_CCCH> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeAdditionalPRACH_TF_and_TFCS_CCCH>(new List<IeAdditionalPRACH_TF_and_TFCS_CCCH>());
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
        	_sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)+1);                                                                                                                        
        	int temp51 = 0;                                                
        	if (_sequence_1_size > 16)                     
        	{                      
        		temp51 = 16;                                                 
        	}                                                                                                           
        	else                                 
        	{                   
        		temp51 = _sequence_1_size;                                                  
        	}                                                                 
        	List<IeAdditionalPRACH_TF_and_TFCS_CCCH> temp52 = new List<IeAdditionalPRACH_TF_and_TFCS_CCCH>(temp51);                                                                                
        	for (int temp53 = 0; temp53 < /* _number of entries*/ 16 && temp53 < /* _items in memory (already decoded elements)*/ _sequence_1_size; temp53++)                                                                        
        	{                                                                   
        		var ieadditional_prach_tf_and_tfcs_cch = new IeAdditionalPRACH_TF_and_TFCS_CCCH();
        		ieadditional_prach_tf_and_tfcs_cch.Decode(frame, cursor, context);
        		temp52.Add(ieadditional_prach_tf_and_tfcs_cch);                                                                                                
        	}                                                                                                            
        	_sequence_1 = new ReadOnlyCollection<IeAdditionalPRACH_TF_and_TFCS_CCCH>(temp52);                                        
        }
    }
}
