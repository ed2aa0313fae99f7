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
    ///Table 10.2.49k: SYSTEM INFORMATION TYPE 12 information element
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType12_v590ext_IEs {
        
        /// <summary>
        ///Description: bitmap of optional fields
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeSysInfoType12_v590ext_IEs.TagnewIntraFrequencyCellInfoList_v590ext OptionalnewIntraFrequencyCellInfoList_v590ext {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeSysInfoType12_v590ext_IEs.TagnewInterFrequencyCellInfoList_v590ext OptionalnewInterFrequencyCellInfoList_v590ext {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeSysInfoType12_v590ext_IEs.TagnewInterRATCellInfoList_v590ext OptionalnewInterRATCellInfoList_v590ext {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeIntra_FreqEventCriteriaList_v590ext OptionalintraFreqEventCriteriaList_v590ext {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeIntraFreqReportingCriteria_1b_r5 OptionalintraFreqReportingCriteria_1b_r5 {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeIntraFreqEvent_1d_r5 OptionalintraFreqEvent_1d_r5 {
            get;
            internal set;
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsTemp = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsTemp;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeSysInfoType12_v590ext_IEs.TagnewIntraFrequencyCellInfoList_v590ext newIntraFrequencyCellInfoList_v590extTemp = new IeSysInfoType12_v590ext_IEs.TagnewIntraFrequencyCellInfoList_v590ext();
                newIntraFrequencyCellInfoList_v590extTemp.Decode(frame, cursor, context);
                this.OptionalnewIntraFrequencyCellInfoList_v590ext = newIntraFrequencyCellInfoList_v590extTemp;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeSysInfoType12_v590ext_IEs.TagnewInterFrequencyCellInfoList_v590ext newInterFrequencyCellInfoList_v590extTemp = new IeSysInfoType12_v590ext_IEs.TagnewInterFrequencyCellInfoList_v590ext();
                newInterFrequencyCellInfoList_v590extTemp.Decode(frame, cursor, context);
                this.OptionalnewInterFrequencyCellInfoList_v590ext = newInterFrequencyCellInfoList_v590extTemp;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeSysInfoType12_v590ext_IEs.TagnewInterRATCellInfoList_v590ext newInterRATCellInfoList_v590extTemp = new IeSysInfoType12_v590ext_IEs.TagnewInterRATCellInfoList_v590ext();
                newInterRATCellInfoList_v590extTemp.Decode(frame, cursor, context);
                this.OptionalnewInterRATCellInfoList_v590ext = newInterRATCellInfoList_v590extTemp;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeIntra_FreqEventCriteriaList_v590ext intraFreqEventCriteriaList_v590extTemp = new IeIntra_FreqEventCriteriaList_v590ext();
                intraFreqEventCriteriaList_v590extTemp.Decode(frame, cursor, context);
                this.OptionalintraFreqEventCriteriaList_v590ext = intraFreqEventCriteriaList_v590extTemp;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                IeIntraFreqReportingCriteria_1b_r5 intraFreqReportingCriteria_1b_r5Temp = new IeIntraFreqReportingCriteria_1b_r5();
                intraFreqReportingCriteria_1b_r5Temp.Decode(frame, cursor, context);
                this.OptionalintraFreqReportingCriteria_1b_r5 = intraFreqReportingCriteria_1b_r5Temp;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
                IeIntraFreqEvent_1d_r5 intraFreqEvent_1d_r5Temp = new IeIntraFreqEvent_1d_r5();
                intraFreqEvent_1d_r5Temp.Decode(frame, cursor, context);
                this.OptionalintraFreqEvent_1d_r5 = intraFreqEvent_1d_r5Temp;
            }
        }
        
        /// <summary>
        ///Type: SEQUENCE_OF
        ///Description: no description
        ///</summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewIntraFrequencyCellInfoList_v590ext {
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            private ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> m__sequence_1 = null;
            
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
            public ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> _sequence_1 {
                get {
                    if (this.m__sequence_1 == null) {
                        this.m__sequence_1 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(new List<IeCellSelectReselectInfo_v590ext>());
                    }
                    return this.m__sequence_1;
                }
                internal set {
                    this.m__sequence_1 = value;
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this._sequence_1_size = ((byte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)))  
                            + 1)));
                int _sequence_1_tempCapacity = ((this._sequence_1_size  
                            <= 32)  
                            ? this._sequence_1_size : 32);
                List<IeCellSelectReselectInfo_v590ext> _sequence_1_temp = new List<IeCellSelectReselectInfo_v590ext>(_sequence_1_tempCapacity);
                for (int _sequence_1_i = 0; _sequence_1_i  
                            < _sequence_1_tempCapacity; _sequence_1_i++) {
                    IeCellSelectReselectInfo_v590ext _sequence_1_item = new IeCellSelectReselectInfo_v590ext();
                    _sequence_1_item.Decode(frame, cursor, context);
                    _sequence_1_temp.Add(_sequence_1_item);
                }
                this._sequence_1 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(_sequence_1_temp);
            }
        }
        
        /// <summary>
        ///Type: SEQUENCE_OF
        ///Description: no description
        ///</summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewInterFrequencyCellInfoList_v590ext {
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            private ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> m__sequence_2 = null;
            
            /// <summary>
            ///Description: no description
            ///</summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte _sequence_2_size {
                get;
                internal set;
            }
            
            /// <summary>
            ///Description: no description
            ///</summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> _sequence_2 {
                get {
                    if (this.m__sequence_2 == null) {
                        this.m__sequence_2 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(new List<IeCellSelectReselectInfo_v590ext>());
                    }
                    return this.m__sequence_2;
                }
                internal set {
                    this.m__sequence_2 = value;
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this._sequence_2_size = ((byte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)))  
                            + 1)));
                int _sequence_2_tempCapacity = ((this._sequence_2_size  
                            <= 32)  
                            ? this._sequence_2_size : 32);
                List<IeCellSelectReselectInfo_v590ext> _sequence_2_temp = new List<IeCellSelectReselectInfo_v590ext>(_sequence_2_tempCapacity);
                for (int _sequence_2_i = 0; _sequence_2_i  
                            < _sequence_2_tempCapacity; _sequence_2_i++) {
                    IeCellSelectReselectInfo_v590ext _sequence_2_item = new IeCellSelectReselectInfo_v590ext();
                    _sequence_2_item.Decode(frame, cursor, context);
                    _sequence_2_temp.Add(_sequence_2_item);
                }
                this._sequence_2 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(_sequence_2_temp);
            }
        }
        
        /// <summary>
        ///Type: SEQUENCE_OF
        ///Description: no description
        ///</summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewInterRATCellInfoList_v590ext {
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            private ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> m__sequence_3 = null;
            
            /// <summary>
            ///Description: no description
            ///</summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte _sequence_3_size {
                get;
                internal set;
            }
            
            /// <summary>
            ///Description: no description
            ///</summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> _sequence_3 {
                get {
                    if (this.m__sequence_3 == null) {
                        this.m__sequence_3 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(new List<IeCellSelectReselectInfo_v590ext>());
                    }
                    return this.m__sequence_3;
                }
                internal set {
                    this.m__sequence_3 = value;
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this._sequence_3_size = ((byte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)))  
                            + 1)));
                int _sequence_3_tempCapacity = ((this._sequence_3_size  
                            <= 32)  
                            ? this._sequence_3_size : 32);
                List<IeCellSelectReselectInfo_v590ext> _sequence_3_temp = new List<IeCellSelectReselectInfo_v590ext>(_sequence_3_tempCapacity);
                for (int _sequence_3_i = 0; _sequence_3_i  
                            < _sequence_3_tempCapacity; _sequence_3_i++) {
                    IeCellSelectReselectInfo_v590ext _sequence_3_item = new IeCellSelectReselectInfo_v590ext();
                    _sequence_3_item.Decode(frame, cursor, context);
                    _sequence_3_temp.Add(_sequence_3_item);
                }
                this._sequence_3 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>(_sequence_3_temp);
            }
        }
    }
}
