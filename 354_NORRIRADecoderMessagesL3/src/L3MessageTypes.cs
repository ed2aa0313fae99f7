namespace NORRIRA.Decoder.Messages.L3 {

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeReportingCellStatus_r10 {
        
        // Properties
        public byte _choice_2 { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType1> OptionalwithinActiveSet { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType1> OptionalwithinMonitoredSetUsedFreq { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType1> OptionalwithinActiveAndOrMonitoredUsedFreq { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType1> OptionalwithinDetectedSetUsedFreq { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType1> OptionalwithinMonitoredAndOrDetectedUsedFreq { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType3> OptionalallActiveplusMonitoredSet { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType3> OptionalallActivePlusDetectedSet { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType3> OptionalallActivePlusMonitoredAndOrDetectedSet { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType1> OptionalwithinVirtualActSet { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType1> OptionalwithinMonitoredSetNonUsedFreq { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType1> OptionalwithinMonitoredAndOrVirtualActiveSetNonUsedFreq { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType3> OptionalallVirtualActSetplusMonitoredSetNonUsedFreq { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType2> OptionalwithinActSetOrVirtualActSet_InterRATcells { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType2> OptionalwithinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq { get; internal set; }
        
        public System.Nullable<MaxNumberOfReportingCellsType3> OptionalallVirtualActSetplusMonitoredSetplusDetectedSetNonUsedFreq { get; internal set; }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this._choice_2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            switch (this._choice_2) {
                case 0: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalwithinActiveSet = ((MaxNumberOfReportingCellsType1)(value));
                    break;
                }
                case 1: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalwithinMonitoredSetUsedFreq = ((MaxNumberOfReportingCellsType1)(value));
                    break;
                }
                case 2: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalwithinActiveAndOrMonitoredUsedFreq = ((MaxNumberOfReportingCellsType1)(value));
                    break;
                }
                case 3: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalwithinDetectedSetUsedFreq = ((MaxNumberOfReportingCellsType1)(value));
                    break;
                }
                case 4: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalwithinMonitoredAndOrDetectedUsedFreq = ((MaxNumberOfReportingCellsType1)(value));
                    break;
                }
                case 5: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalallActiveplusMonitoredSet = ((MaxNumberOfReportingCellsType3)(value));
                    break;
                }
                case 6: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalallActivePlusDetectedSet = ((MaxNumberOfReportingCellsType3)(value));
                    break;
                }
                case 7: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalallActivePlusMonitoredAndOrDetectedSet = ((MaxNumberOfReportingCellsType3)(value));
                    break;
                }
                case 8: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalwithinVirtualActSet = ((MaxNumberOfReportingCellsType1)(value));
                    break;
                }
                case 9: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalwithinMonitoredSetNonUsedFreq = ((MaxNumberOfReportingCellsType1)(value));
                    break;
                }
                case 10: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalwithinMonitoredAndOrVirtualActiveSetNonUsedFreq = ((MaxNumberOfReportingCellsType1)(value));
                    break;
                }
                case 11: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalallVirtualActSetplusMonitoredSetNonUsedFreq = ((MaxNumberOfReportingCellsType3)(value));
                    break;
                }
                case 12: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.OptionalwithinActSetOrVirtualActSet_InterRATcells = ((MaxNumberOfReportingCellsType2)(value));
                    break;
                }
                case 13: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.OptionalwithinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq = ((MaxNumberOfReportingCellsType2)(value));
                    break;
                }
                case 14: {
                    int value = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    this.OptionalallVirtualActSetplusMonitoredSetplusDetectedSetNonUsedFreq = ((MaxNumberOfReportingCellsType3)(value));
                    break;
                }
                default: {
                    break;
                }
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBler_Target {
        
        // Properties
        public sbyte Bler_Target { get; internal set; }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Bler_Target = ((sbyte)((((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)))) - 63));
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSatID {
        
        // Properties
        public byte SatID { get; internal set; }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.SatID = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_LogicalChannelMappingList {
        
        // Fields
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUL_LogicalChannelMapping> m__sequence_1;
        
        // Properties
        public byte rlc_LogicalChannelMappingIndicator { get; internal set; }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUL_LogicalChannelMapping> _sequence_1 { get {
                if ((this.m__sequence_1 == null)) {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUL_LogicalChannelMapping>(new System.Collections.Generic.List<IeUL_LogicalChannelMapping>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.rlc_LogicalChannelMappingIndicator = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            System.Collections.Generic.List<IeUL_LogicalChannelMapping> list = new System.Collections.Generic.List<IeUL_LogicalChannelMapping>(2);
            for (int i = 0; (i < 2); i = (i + 1)) {
                IeUL_LogicalChannelMapping item = new IeUL_LogicalChannelMapping();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUL_LogicalChannelMapping>(list);
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTGSN {
        
        // Properties
        public byte TGSN { get; internal set; }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.TGSN = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_LogicalChannelMapping {
        
        // Properties
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeDL_TransportChannelType dl_TransportChannelType { get; internal set; }
        
        public IeLogicalChannelIdentity OptionallogicalChannelIdentity { get; internal set; }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap optionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            optionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = optionalFlags;
            IeDL_TransportChannelType transportChannelType = new IeDL_TransportChannelType();
            transportChannelType.Decode(frame, cursor, context);
            this.dl_TransportChannelType = transportChannelType;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeLogicalChannelIdentity logicalChannelIdentity = new IeLogicalChannelIdentity();
                logicalChannelIdentity.Decode(frame, cursor, context);
                this.OptionallogicalChannelIdentity = logicalChannelIdentity;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTGPL {
        
        // Properties
        public byte TGPL { get; internal set; }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.TGPL = ((byte)((NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1)));
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSemistaticTF_Information {
        
        // Properties
        public IeChannelCodingType channelCodingType { get; internal set; }
        
        public IeRateMatchingAttribute rateMatchingAttribute { get; internal set; }
        
        public CRC_Size crc_Size { get; internal set; }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeChannelCodingType codingType = new IeChannelCodingType();
            codingType.Decode(frame, cursor, context);
            this.channelCodingType = codingType;
            IeRateMatchingAttribute rateMatching = new IeRateMatchingAttribute();
            rateMatching.Decode(frame, cursor, context);
            this.rateMatchingAttribute = rateMatching;
            int crcSize = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.crc_Size = ((CRC_Size)(crcSize));
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellIndividualOffset {
        
        // Properties
        public sbyte CellIndividualOffset { get; internal set; }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.CellIndividualOffset = ((sbyte)((((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)))) - 20));
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAlgorithmSpecificInfo {
        
        // Properties
        public byte _choice_2 { get; internal set; }
        
        public IeRFC2507_Info Optionalrfc2507_Info { get; internal set; }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this._choice_2 = 0;
            switch (this._choice_2) {
                case 0: {
                    IeRFC2507_Info info = new IeRFC2507_Info();
                    info.Decode(frame, cursor, context);
                    this.Optionalrfc2507_Info = info;
                    break;
                }
                default: {
                    break;
                }
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNonUsedFreqParameterList_r11 {
        
        // Fields
        private System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter_r11> m__sequence_1;
        
        // Properties
        public byte _sequence_1_size { get; internal set; }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter_r11> _sequence_1 { get {
                if ((this.m__sequence_1 == null)) {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter_r11>(new System.Collections.Generic.List<IeNonUsedFreqParameter_r11>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this._sequence_1_size = ((byte)((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1)));
            int capacity;
            if (((long)(this._sequence_1_size)) > 8) {
                capacity = 8;
            }
            else {
                capacity = this._sequence_1_size;
            }
            System.Collections.Generic.List<IeNonUsedFreqParameter_r11> list = new System.Collections.Generic.List<IeNonUsedFreqParameter_r11>(capacity);
            for (int i = 0; ((i < 8) 
                        && (i < this._sequence_1_size)); i = (i + 1)) {
                IeNonUsedFreqParameter_r11 item = new IeNonUsedFreqParameter_r11();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter_r11>(list);
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNonUsedFreqParameterList_r10 {
        
        // Fields
        private System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter_r10> m__sequence_1;
        
        // Properties
        public byte _sequence_1_size { get; internal set; }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter_r10> _sequence_1 { get {
                if ((this.m__sequence_1 == null)) {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter_r10>(new System.Collections.Generic.List<IeNonUsedFreqParameter_r10>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this._sequence_1_size = ((byte)((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1)));
            int capacity;
            if (((long)(this._sequence_1_size)) > 8) {
                capacity = 8;
            }
            else {
                capacity = this._sequence_1_size;
            }
            System.Collections.Generic.List<IeNonUsedFreqParameter_r10> list = new System.Collections.Generic.List<IeNonUsedFreqParameter_r10>(capacity);
            for (int i = 0; ((i < 8) 
                        && (i < this._sequence_1_size)); i = (i + 1)) {
                IeNonUsedFreqParameter_r10 item = new IeNonUsedFreqParameter_r10();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter_r10>(list);
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTFCI_RangeList {
        
        // Fields
        private System.Collections.ObjectModel.ReadOnlyCollection<IeTFCI_Range> m__sequence_1;
        
        // Properties
        public ushort _sequence_1_size { get; internal set; }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeTFCI_Range> _sequence_1 { get {
                if ((this.m__sequence_1 == null)) {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTFCI_Range>(new System.Collections.Generic.List<IeTFCI_Range>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this._sequence_1_size = ((ushort)((NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1)));
            int capacity;
            if (((long)(this._sequence_1_size)) > 256) {
                capacity = 256;
            }
            else {
                capacity = this._sequence_1_size;
            }
            System.Collections.Generic.List<IeTFCI_Range> list = new System.Collections.Generic.List<IeTFCI_Range>(capacity);
            for (int i = 0; ((i < 256) 
                        && (i < this._sequence_1_size)); i = (i + 1)) {
                IeTFCI_Range item = new IeTFCI_Range();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTFCI_Range>(list);
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDataBitAssistanceSat {
        
        // Properties
        public byte satID { get; internal set; }
        
        public IeDataBitAssistanceSgnList dataBitAssistanceSgnList { get; internal set; }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.satID = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            IeDataBitAssistanceSgnList sgnList = new IeDataBitAssistanceSgnList();
            sgnList.Decode(frame, cursor, context);
            this.dataBitAssistanceSgnList = sgnList;
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_OTDOA_Quality {
        
        // Fields
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_stdResolution;
        
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_numberOfOTDOA_Measurements;
        
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_stdOfOTDOA_Measurements;
        
        // Properties
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_stdResolution { get {
                if ((this.m__BitStringArray_stdResolution == null)) {
                    this.m__BitStringArray_stdResolution = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m__BitStringArray_stdResolution;
            }
            internal set {
                this.m__BitStringArray_stdResolution = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_numberOfOTDOA_Measurements { get {
                if ((this.m__BitStringArray_numberOfOTDOA_Measurements == null)) {
                    this.m__BitStringArray_numberOfOTDOA_Measurements = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m__BitStringArray_numberOfOTDOA_Measurements;
            }
            internal set {
                this.m__BitStringArray_numberOfOTDOA_Measurements = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_stdOfOTDOA_Measurements { get {
                if ((this.m__BitStringArray_stdOfOTDOA_Measurements == null)) {
                    this.m__BitStringArray_stdOfOTDOA_Measurements = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m__BitStringArray_stdOfOTDOA_Measurements;
            }
            internal set {
                this.m__BitStringArray_stdOfOTDOA_Measurements = value;
            }
        }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            System.Collections.Generic.List<byte> stdResolution = new System.Collections.Generic.List<byte>(2);
            for (int i = 0; (i < 2); i = (i + 1)) {
                stdResolution.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            this._BitStringArray_stdResolution = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(stdResolution);
            System.Collections.Generic.List<byte> numberOfMeasurements = new System.Collections.Generic.List<byte>(3);
            for (int i = 0; (i < 3); i = (i + 1)) {
                numberOfMeasurements.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            this._BitStringArray_numberOfOTDOA_Measurements = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(numberOfMeasurements);
            System.Collections.Generic.List<byte> stdOfMeasurements = new System.Collections.Generic.List<byte>(5);
            for (int i = 0; (i < 5); i = (i + 1)) {
                stdOfMeasurements.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            this._BitStringArray_stdOfOTDOA_Measurements = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(stdOfMeasurements);
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_LogicalChannelMappingList_r6 {
        
        // Fields
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUL_LogicalChannelMapping_r6> m__sequence_1;
        
        // Properties
        public byte rlc_LogicalChannelMappingIndicator { get; internal set; }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUL_LogicalChannelMapping_r6> _sequence_1 { get {
                if ((this.m__sequence_1 == null)) {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUL_LogicalChannelMapping_r6>(new System.Collections.Generic.List<IeUL_LogicalChannelMapping_r6>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }
        
        // Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.rlc_LogicalChannelMappingIndicator = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            System.Collections.Generic.List<IeUL_LogicalChannelMapping_r6> list = new System.Collections.Generic.List<IeUL_LogicalChannelMapping_r6>(2);
            for (int i = 0; (i < 2); i = (i + 1)) {
                IeUL_LogicalChannelMapping_r6 item = new IeUL_LogicalChannelMapping_r6();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUL_LogicalChannelMapping_r6>(list);
        }
    }
}
