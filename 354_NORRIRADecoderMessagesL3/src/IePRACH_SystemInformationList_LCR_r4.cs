namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'PRACH_SystemInformationList_LCR_r4' (PRACH-SystemInformationList-LCR-r4).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePRACH_SystemInformationList_LCR_r4 
    {
        
        private ReadOnlyCollection< IePRACH_SystemInformation_LCR_r4> m__sequence_1;
        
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
        public ReadOnlyCollection<IePRACH_SystemInformation_LCR_r4> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IePRACH_SystemInformation_LCR_r4>(new List<IePRACH_SystemInformation_LCR_r4>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        /// <summary>
        /// Decode 'PRACH_SystemInformationList_LCR_r4 (PRACH-SystemInformationList-LCR-r4)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // SEQUENCE OF has a constraint of SIZE(1..16), so num_of_item ranges from 1 to 16
            this._sequence_1_size = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1));
            int sizeToUse = 0;
            if (this._sequence_1_size > 16
                        && 16 > 0)
            {
                sizeToUse = 16;
            }
            else
            {
                sizeToUse = this._sequence_1_size;
            }
            List<IePRACH_SystemInformation_LCR_r4> value_tmp = new List<IePRACH_SystemInformation_LCR_r4>( sizeToUse);
            for ( int i = 0; i < 16 && i < this._sequence_1_size; i++)
            {
                IePRACH_SystemInformation_LCR_r4 _sequence_1_tmp = new IePRACH_SystemInformation_LCR_r4();
                _sequence_1_tmp.Decode(frame, cursor, context);
                
                value_tmp.Add(_sequence_1_tmp);
                
            }
            this._sequence_1 = new ReadOnlyCollection<IePRACH_SystemInformation_LCR_r4>(value_tmp);
        }
    }
}
