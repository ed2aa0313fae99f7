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
    public class IeExtGANSS_SIBTypeInfoSchedulingInfo
    {
        private ReadOnlyCollection<IeExtGANSS_SchedulingInfo> m__sequence_1;
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public byte? OptionalganssID { get; internal set; }
        
        public UE_Positioning_GANSS_SBAS_ID? OptionalsbasID { get; internal set; }
        
        public byte _sequence_1_size { get; internal set; }
        
        public ReadOnlyCollection<IeExtGANSS_SchedulingInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeExtGANSS_SchedulingInfo>(new List<IeExtGANSS_SchedulingInfo>());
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
        	var bitmap46 = new IeAsn1OptionalBitmap();
        	bitmap46.Decode(frame, cursor, context, 2);
        	BitmapOfOptionalFlags = bitmap46;                                                                
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        	{
        	OptionalganssID = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);                                                                                        
        	}                                                                                             
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        	{
        	var optionalsbas_id = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);               
        	OptionalsbasID = (UE_Positioning_GANSS_SBAS_ID)optionalsbas_id;                                                                                        
        	}                                                                                             
        	_sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)+1);                                                                                                                        
        	int temp87 = 0;                                                
        	if (_sequence_1_size > 32)                     
        	{                      
        		temp87 = 32;                                                 
        	}                                                                                                           
        	else                                 
        	{                   
        		temp87 = _sequence_1_size;                                                  
        	}                                                                 
        	List<IeExtGANSS_SchedulingInfo> temp88 = new List<IeExtGANSS_SchedulingInfo>(temp87);                                                                                
        	for (int temp89 = 0; temp89 < /* _number of entries*/ 32 && temp89 < /* _items in memory (already decoded elements)*/ _sequence_1_size; temp89++)                                                                        
        	{                                                                   
        		var ieext_ganss_scheduling_info = new IeExtGANSS_SchedulingInfo();
        		ieext_ganss_scheduling_info.Decode(frame, cursor, context);
        		temp88.Add(ieext_ganss_scheduling_info);                                                                                                
        	}                                                                                                            
        	_sequence_1 = new ReadOnlyCollection<IeExtGANSS_SchedulingInfo>(temp88);                                        
        }
    }
}
