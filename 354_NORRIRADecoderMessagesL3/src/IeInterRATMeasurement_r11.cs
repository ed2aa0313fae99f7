namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'InterRATMeasurement_r11' (InterRATMeasurement-r11).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATMeasurement_r11 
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
        /// Gets the 'interRATMeasurementObjects' 'optional' choice IE ('TaginterRATMeasurementObjects').
        /// </summary>
        public TaginterRATMeasurementObjects OptionalinterRATMeasurementObjects
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Gets the 'interRATMeasQuantity' 'optional' IE ('InterRATMeasQuantity-r8').
        /// </summary>
        public IeInterRATMeasQuantity_r8 OptionalinterRATMeasQuantity
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Gets the 'interRATReportingQuantity' 'optional' IE ('InterRATReportingQuantity-r8').
        /// </summary>
        public IeInterRATReportingQuantity_r8 OptionalinterRATReportingQuantity
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Gets the 'reportCriteria' IE ('InterRATReportCriteria').
        /// </summary>
        public IeInterRATReportCriteria reportCriteria
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Gets the 'idleIntervalInfo' 'optional' IE ('IdleIntervalInfo').
        /// </summary>
        public IeIdleIntervalInfo OptionalidleIntervalInfo
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Decode 'InterRATMeasurement_r11 (InterRATMeasurement-r11)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode the bitmap of optional flags
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            // Decode optional choice IE 'interRATMeasurementObjects' (TaginterRATMeasurementObjects)
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TaginterRATMeasurementObjects Value_tmp = new TaginterRATMeasurementObjects();
                Value_tmp.Decode(frame, cursor, context);
                this.OptionalinterRATMeasurementObjects = Value_tmp;
            }
            // Decode optional IE 'interRATMeasQuantity' (InterRATMeasQuantity-r8)
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeInterRATMeasQuantity_r8 Value_tmp = new IeInterRATMeasQuantity_r8();
                Value_tmp.Decode(frame, cursor, context);
                this.OptionalinterRATMeasQuantity = Value_tmp;
            }
            // Decode optional IE 'interRATReportingQuantity' (InterRATReportingQuantity-r8)
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeInterRATReportingQuantity_r8 Value_tmp = new IeInterRATReportingQuantity_r8();
                Value_tmp.Decode(frame, cursor, context);
                this.OptionalinterRATReportingQuantity = Value_tmp;
            }
            // Decode IE 'reportCriteria' (InterRATReportCriteria)
            {
                IeInterRATReportCriteria value_tmp = new IeInterRATReportCriteria();
                value_tmp.Decode(frame, cursor, context);
                this.reportCriteria = value_tmp;
            }
            // Decode optional IE 'idleIntervalInfo' (IdleIntervalInfo)
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeIdleIntervalInfo Value_tmp = new IeIdleIntervalInfo();
                Value_tmp.Decode(frame, cursor, context);
                this.OptionalidleIntervalInfo = Value_tmp;
            }
        }
        
        /// <summary>
        /// Gets the 'TaginterRATMeasurementObjects' choice IE ('TaginterRATMeasurementObjects').  
        /// </summary>
        [System.SerializableAttribute()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaginterRATMeasurementObjects 
        {
            
            /// <summary>
            /// Gets the 'TaginterRATMeasurementObjects' 'ChoiceType' that identifies the selected choice.  
            /// </summary>
            public byte _choice_2
            {
                get;
                internal set;

            }
            
            /// <summary>
            /// Gets the 'OptionalinterRATCellInfoList' choice value ('InterRATCellInfoList-r6').
            /// </summary>
            public IeInterRATCellInfoList_r6 OptionalinterRATCellInfoList
            {
                get;
                internal set;

            }
            
            /// <summary>
            /// Gets the 'Optionaleutra_FrequencyList' choice value ('EUTRA-FrequencyList-r11').
            /// </summary>
            public IeEUTRA_FrequencyList_r11 Optionaleutra_FrequencyList
            {
                get;
                internal set;

            }
            
            /// <summary>
            /// Decode 'TaginterRATMeasurementObjects (TaginterRATMeasurementObjects)' choice from the data stream.  
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // decode choice id
                this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (this._choice_2)
                {
                    case 0:
                        IeInterRATCellInfoList_r6 Value_tmp = new IeInterRATCellInfoList_r6();
                        Value_tmp.Decode(frame, cursor, context);
                        this.OptionalinterRATCellInfoList = Value_tmp;
                        break;
                    case 1:
                        IeEUTRA_FrequencyList_r11 Value_tmp_1 = new IeEUTRA_FrequencyList_r11();
                        Value_tmp_1.Decode(frame, cursor, context);
                        this.Optionaleutra_FrequencyList = Value_tmp_1;
                        break;
                }
            }
        }
    }
}
