namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel.Design;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///Type: SEQUENCE
    ///Table 10.3.6.22: FACH Measurement occasion info information element
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFACH_MeasurementOccasionInfo {
        
        /// <summary>
        ///Description: bitmap of optional fields
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public Nullable<byte> OptionalfACH_meas_occasion_coeff {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte inter_freq_FDD_meas_ind {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte inter_freq_TDD_meas_ind {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeFACH_MeasurementOccasionInfo.Taginter_RAT_meas_ind Optionalinter_RAT_meas_ind {
            get;
            internal set;
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsTemp = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsTemp;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                this.OptionalfACH_meas_occasion_coeff = new Nullable<byte>(((byte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)))  
                                + 1))));
            }
            this.inter_freq_FDD_meas_ind = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.inter_freq_TDD_meas_ind = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeFACH_MeasurementOccasionInfo.Taginter_RAT_meas_ind inter_RAT_meas_indTemp = new IeFACH_MeasurementOccasionInfo.Taginter_RAT_meas_ind();
                inter_RAT_meas_indTemp.Decode(frame, cursor, context);
                this.Optionalinter_RAT_meas_ind = inter_RAT_meas_indTemp;
            }
        }
        
        /// <summary>
        ///Type: SEQUENCE_OF
        ///Description: no description
        ///</summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taginter_RAT_meas_ind {
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            private ReadOnlyCollection<RAT_Type> m__sequence_1 = null;
            
            /// <summary>
            ///Description: no description
            ///</summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte _sequence_1_size {
                get;
                internal set;
            }
            
            /// <summary>
            ///Description: no description
            ///</summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public ReadOnlyCollection<RAT_Type> _sequence_1 {
                get {
                    if (this.m__sequence_1 == null) {
                        this.m__sequence_1 = new ReadOnlyCollection<RAT_Type>(new List<RAT_Type>());
                    }
                    return this.m__sequence_1;
                }
                internal set {
                    this.m__sequence_1 = value;
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this._sequence_1_size = ((byte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)))  
                            + 1)));
                int _sequence_1_tempCapacity = ((this._sequence_1_size  
                            <= 15)  
                            ? this._sequence_1_size : 15);
                List<RAT_Type> _sequence_1_temp = new List<RAT_Type>(_sequence_1_tempCapacity);
                for (int _sequence_1_i = 0; _sequence_1_i  
                            < _sequence_1_tempCapacity; _sequence_1_i++) {
                    {int _sequence_1_itemTemp = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        RAT_Type _sequence_1_item = ((RAT_Type)(_sequence_1_itemTemp));
                        _sequence_1_temp.Add(_sequence_1_item);
                    }
                }
                this._sequence_1 = new ReadOnlyCollection<RAT_Type>(_sequence_1_temp);
            }
        }
    }
}
