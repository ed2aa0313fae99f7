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
    public class IeUE_RX_TX_ReportEntryList
    {
        private ReadOnlyCollection<IeUE_RX_TX_ReportEntry> m__sequence_1;
        
        public byte _sequence_1_size { get; internal set; }
        
        public ReadOnlyCollection<IeUE_RX_TX_ReportEntry> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeUE_RX_TX_ReportEntry>(new List<IeUE_RX_TX_ReportEntry>());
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
        	int temp57 = 0;                                                
        	if (_sequence_1_size > 8)                     
        	{                      
        		temp57 = 8;                                                 
        	}                                                                                                           
        	else                                 
        	{                   
        		temp57 = _sequence_1_size;                                                  
        	}                                                                 
        	List<IeUE_RX_TX_ReportEntry> temp58 = new List<IeUE_RX_TX_ReportEntry>(temp57);                                                                                
        	for (int temp59 = 0; temp59 < /* _number of entries*/ 8 && temp59 < /* _items in memory (already decoded elements)*/ _sequence_1_size; temp59++)                                                                        
        	{                                                                   
        		var ieue_rx_tx_report_entry = new IeUE_RX_TX_ReportEntry();
        		ieue_rx_tx_report_entry.Decode(frame, cursor, context);
        		temp58.Add(ieue_rx_tx_report_entry);                                                                                                
        	}                                                                                                            
        	_sequence_1 = new ReadOnlyCollection<IeUE_RX_TX_ReportEntry>(temp58);                                        
        }
    }
}
