namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Workflow.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    // IeGprsMeasurementParametersDescriptionStruct_11_2_23
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGprsMeasurementParametersDescriptionStruct_11_2_23
    {
        
        private TagMR _OptionalMR;
        public TagMR OptionalMR
        {
            get
            {
                return _OptionalMR;
            }
            internal set
            {
                _OptionalMR = value;
            }
        }
        
        private TagSR _OptionalSR;
        public TagSR OptionalSR
        {
            get
            {
                return _OptionalSR;
            }
            internal set
            {
                _OptionalSR = value;
            }
        }
        
        private TagSCALE_ORD _OptionalSCALE_ORD;
        public TagSCALE_ORD OptionalSCALE_ORD
        {
            get
            {
                return _OptionalSCALE_ORD;
            }
            internal set
            {
                _OptionalSCALE_ORD = value;
            }
        }
        
        private TagGSM900 _OptionalGSM900;
        public TagGSM900 OptionalGSM900
        {
            get
            {
                return _OptionalGSM900;
            }
            internal set
            {
                _OptionalGSM900 = value;
            }
        }
        
        private TagGSM1800 _OptionalGSM1800;
        public TagGSM1800 OptionalGSM1800
        {
            get
            {
                return _OptionalGSM1800;
            }
            internal set
            {
                _OptionalGSM1800 = value;
            }
        }
        
        private TagGSM400 _OptionalGSM400;
        public TagGSM400 OptionalGSM400
        {
            get
            {
                return _OptionalGSM400;
            }
            internal set
            {
                _OptionalGSM400 = value;
            }
        }
        
        private TagGSM1900 _OptionalGSM1900;
        public TagGSM1900 OptionalGSM1900
        {
            get
            {
                return _OptionalGSM1900;
            }
            internal set
            {
                _OptionalGSM1900 = value;
            }
        }
        
        private TagGSM850 _OptionalGSM850;
        public TagGSM850 OptionalGSM850
        {
            get
            {
                return _OptionalGSM850;
            }
            internal set
            {
                _OptionalGSM850 = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
            {
                TagMR tagMR0;
                tagMR0 = new TagMR();
                tagMR0.Decode(frame, cursor, context);
                OptionalMR = tagMR0;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
            {
                TagSR tagSR0;
                tagSR0 = new TagSR();
                tagSR0.Decode(frame, cursor, context);
                OptionalSR = tagSR0;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
            {
                TagSCALE_ORD tagSCALE_ORD0;
                tagSCALE_ORD0 = new TagSCALE_ORD();
                tagSCALE_ORD0.Decode(frame, cursor, context);
                OptionalSCALE_ORD = tagSCALE_ORD0;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
            {
                TagGSM900 tagGSM9000;
                tagGSM9000 = new TagGSM900();
                tagGSM9000.Decode(frame, cursor, context);
                OptionalGSM900 = tagGSM9000;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
            {
                TagGSM1800 tagGSM18000;
                tagGSM18000 = new TagGSM1800();
                tagGSM18000.Decode(frame, cursor, context);
                OptionalGSM1800 = tagGSM18000;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
            {
                TagGSM400 tagGSM4000;
                tagGSM4000 = new TagGSM400();
                tagGSM4000.Decode(frame, cursor, context);
                OptionalGSM400 = tagGSM4000;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
            {
                TagGSM1900 tagGSM19000;
                tagGSM19000 = new TagGSM1900();
                tagGSM19000.Decode(frame, cursor, context);
                OptionalGSM1900 = tagGSM19000;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1))
            {
                TagGSM850 tagGSM8500;
                tagGSM8500 = new TagGSM850();
                tagGSM8500.Decode(frame, cursor, context);
                OptionalGSM850 = tagGSM8500;
            }
        }
        
        // IeGprsMeasurementParametersDescriptionStruct_11_2_23.TagMR
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMR
        {
            
            private byte _MULTIBAND_REPORTING;
            public byte MULTIBAND_REPORTING
            {
                get
                {
                    return _MULTIBAND_REPORTING;
                }
                internal set
                {
                    _MULTIBAND_REPORTING = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                MULTIBAND_REPORTING = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            }
        }
        
        // IeGprsMeasurementParametersDescriptionStruct_11_2_23.TagSR
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSR
        {
            
            private byte _SERVING_BAND_REPORTING;
            public byte SERVING_BAND_REPORTING
            {
                get
                {
                    return _SERVING_BAND_REPORTING;
                }
                internal set
                {
                    _SERVING_BAND_REPORTING = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                SERVING_BAND_REPORTING = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            }
        }
        
        // IeGprsMeasurementParametersDescriptionStruct_11_2_23.TagSCALE_ORD
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCALE_ORD
        {
            
            private byte _SCALE_ORD;
            public byte SCALE_ORD
            {
                get
                {
                    return _SCALE_ORD;
                }
                internal set
                {
                    _SCALE_ORD = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                SCALE_ORD = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            }
        }
        
        // IeGprsMeasurementParametersDescriptionStruct_11_2_23.TagGSM900
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGSM900
        {
            
            private byte __900_REPORTING_OFFSET;
            public byte _900_REPORTING_OFFSET
            {
                get
                {
                    return __900_REPORTING_OFFSET;
                }
                internal set
                {
                    __900_REPORTING_OFFSET = value;
                }
            }
            
            private byte __900_REPORTING_THRESHOLD;
            public byte _900_REPORTING_THRESHOLD
            {
                get
                {
                    return __900_REPORTING_THRESHOLD;
                }
                internal set
                {
                    __900_REPORTING_THRESHOLD = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                _900_REPORTING_OFFSET = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                _900_REPORTING_THRESHOLD = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
        }
        
        // IeGprsMeasurementParametersDescriptionStruct_11_2_23.TagGSM1800
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGSM1800
        {
            
            private byte __1800_REPORTING_OFFSET;
            public byte _1800_REPORTING_OFFSET
            {
                get
                {
                    return __1800_REPORTING_OFFSET;
                }
                internal set
                {
                    __1800_REPORTING_OFFSET = value;
                }
            }
            
            private byte __1800_REPORTING_THRESHOLD;
            public byte _1800_REPORTING_THRESHOLD
            {
                get
                {
                    return __1800_REPORTING_THRESHOLD;
                }
                internal set
                {
                    __1800_REPORTING_THRESHOLD = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                _1800_REPORTING_OFFSET = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                _1800_REPORTING_THRESHOLD = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
        }
        
        // IeGprsMeasurementParametersDescriptionStruct_11_2_23.TagGSM400
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGSM400
        {
            
            private byte __400_REPORTING_OFFSET;
            public byte _400_REPORTING_OFFSET
            {
                get
                {
                    return __400_REPORTING_OFFSET;
                }
                internal set
                {
                    __400_REPORTING_OFFSET = value;
                }
            }
            
            private byte __400_REPORTING_THRESHOLD;
            public byte _400_REPORTING_THRESHOLD
            {
                get
                {
                    return __400_REPORTING_THRESHOLD;
                }
                internal set
                {
                    __400_REPORTING_THRESHOLD = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                _400_REPORTING_OFFSET = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                _400_REPORTING_THRESHOLD = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
        }
        
        // IeGprsMeasurementParametersDescriptionStruct_11_2_23.TagGSM1900
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGSM1900
        {
            
            private byte __1900_REPORTING_OFFSET;
            public byte _1900_REPORTING_OFFSET
            {
                get
                {
                    return __1900_REPORTING_OFFSET;
                }
                internal set
                {
                    __1900_REPORTING_OFFSET = value;
                }
            }
            
            private byte __1900_REPORTING_THRESHOLD;
            public byte _1900_REPORTING_THRESHOLD
            {
                get
                {
                    return __1900_REPORTING_THRESHOLD;
                }
                internal set
                {
                    __1900_REPORTING_THRESHOLD = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                _1900_REPORTING_OFFSET = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                _1900_REPORTING_THRESHOLD = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
        }
        
        // IeGprsMeasurementParametersDescriptionStruct_11_2_23.TagGSM850
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGSM850
        {
            
            private byte __850_REPORTING_OFFSET;
            public byte _850_REPORTING_OFFSET
            {
                get
                {
                    return __850_REPORTING_OFFSET;
                }
                internal set
                {
                    __850_REPORTING_OFFSET = value;
                }
            }
            
            private byte __850_REPORTING_THRESHOLD;
            public byte _850_REPORTING_THRESHOLD
            {
                get
                {
                    return __850_REPORTING_THRESHOLD;
                }
                internal set
                {
                    __850_REPORTING_THRESHOLD = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                _850_REPORTING_OFFSET = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                _850_REPORTING_THRESHOLD = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
        }
    }
}
