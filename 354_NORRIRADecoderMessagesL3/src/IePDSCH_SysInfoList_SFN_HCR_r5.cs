namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'PDSCH_SysInfoList_SFN_HCR_r5' (PDSCH-SysInfoList-SFN-HCR-r5).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePDSCH_SysInfoList_SFN_HCR_r5 
    {
        
        private ReadOnlyCollection< _sequence_1Element> m__sequence_1;
        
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
        public ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        /// <summary>
        /// Decode 'PDSCH_SysInfoList_SFN_HCR_r5 (PDSCH-SysInfoList-SFN-HCR-r5)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // SEQUENCE OF has a constraint of SIZE(1..8), so num_of_item ranges from 1 to 8
            this._sequence_1_size = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
            int sizeToUse = 0;
            if (this._sequence_1_size > 8
                        && 8 > 0)
            {
                sizeToUse = 8;
            }
            else
            {
                sizeToUse = this._sequence_1_size;
            }
            List<_sequence_1Element> value_tmp = new List<_sequence_1Element>( sizeToUse);
            for ( int i = 0; i < 8 && i < this._sequence_1_size; i++)
            {
                _sequence_1Element _sequence_1_tmp = new _sequence_1Element();
                _sequence_1_tmp.Decode(frame, cursor, context);
                
                value_tmp.Add(_sequence_1_tmp);
                
            }
            this._sequence_1 = new ReadOnlyCollection<_sequence_1Element>(value_tmp);
        }
        
        /// <summary>
        /// Auto-generated implementation for IE '(anonymous type)' (PDSCH-SysInfoList-SFN-HCR-r5-sequence-of-1).  
        /// </summary>
        [System.SerializableAttribute()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element 
        {
            
            /// <summary>
            /// Gets the BitmapOfOptionalFlags.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags
            {
                get;
                internal set;

            }
            
            /// <summary>
            /// Gets the 'pdsch_SysInfo' IE ('PDSCH-SysInfo-HCR-r5').
            /// </summary>
            public IePDSCH_SysInfo_HCR_r5 pdsch_SysInfo
            {
                get;
                internal set;

            }
            
            /// <summary>
            /// Gets the 'sfn_TimeInfo' 'optional' IE ('SFN-TimeInfo').
            /// </summary>
            public IeSFN_TimeInfo Optionalsfn_TimeInfo
            {
                get;
                internal set;

            }
            
            /// <summary>
            /// Decode '(anonymous type) (PDSCH-SysInfoList-SFN-HCR-r5-sequence-of-1)' from the data stream.  
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode the bitmap of optional flags
                IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
                // Decode in-line IE 'pdsch_SysInfo' (PDSCH-SysInfo-HCR-r5)
                {
                    IePDSCH_SysInfo_HCR_r5 value_tmp = new IePDSCH_SysInfo_HCR_r5();
                    value_tmp.Decode(frame, cursor, context);
                    this.pdsch_SysInfo = value_tmp;
                }
                // Decode optional IE 'sfn_TimeInfo' (SFN-TimeInfo)
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    IeSFN_TimeInfo Value_tmp = new IeSFN_TimeInfo();
                    Value_tmp.Decode(frame, cursor, context);
                    this.Optionalsfn_TimeInfo = Value_tmp;
                }
            }
        }
    }
}
