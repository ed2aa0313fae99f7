namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'UL_MulticarrierEDCH_Deletelist_TDD128' (UL-MulticarrierEDCH-Deletelist-TDD128).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_MulticarrierEDCH_Deletelist_TDD128 
    {
        
        private ReadOnlyCollection< IeUARFCN> m__sequence_1;
        
        /// <summary>
        /// Gets the number of '_sequence_1' items in the '_sequence_1' 'SEQUENCE OF'.  
        /// </summary>
        public byte _sequence_1_size
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Gets the '_sequence_1' 'SEQUENCE OF'.  
        /// </summary>
        public ReadOnlyCollection<IeUARFCN> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeUARFCN>(new List<IeUARFCN>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        /// <summary>
        /// Decode 'UL_MulticarrierEDCH_Deletelist_TDD128 (UL-MulticarrierEDCH-Deletelist-TDD128)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // SEQUENCE OF has a constraint of SIZE(1..5), so num_of_item ranges from 1 to 5
            this._sequence_1_size = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
            int sizeToUse = 0;
            if (this._sequence_1_size > 5
                        && 5 > 0)
            {
                sizeToUse = 5;
            }
            else
            {
                sizeToUse = this._sequence_1_size;
            }
            List<IeUARFCN> value_tmp = new List<IeUARFCN>( sizeToUse);
            for ( int i = 0; i < 5 && i < this._sequence_1_size; i++)
            {
                IeUARFCN _sequence_1_tmp = new IeUARFCN();
                _sequence_1_tmp.Decode(frame, cursor, context);
                
                value_tmp.Add(_sequence_1_tmp);
                
            }
            this._sequence_1 = new ReadOnlyCollection<IeUARFCN>(value_tmp);
        }
    }
}
