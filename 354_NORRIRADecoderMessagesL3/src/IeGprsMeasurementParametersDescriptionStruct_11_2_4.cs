using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Describes The GPRS Measurement Params Description
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeGprsMeasurementParametersDescriptionStruct_11_2_4
    {
        
        /// <summary>
        /// Optional data element for IE-MR
        /// </summary>
        public TagMR OptionalMR
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-MR
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagMR
        {
            /// <summary>
            /// Gets the MULTIBAND_REPORTING
            /// </summary>
            public byte MULTIBAND_REPORTING
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagMR
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MULTIBAND_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        
        /// <summary>
        /// Optional data element for IE-SR
        /// </summary>
        public TagSR OptionalSR
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-SR
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagSR
        {
            /// <summary>
            /// Gets the SERVING_BAND_REPORTING
            /// </summary>
            public byte SERVING_BAND_REPORTING
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagSR
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SERVING_BAND_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
		
        /// <summary>
        /// Gets the SCALE_ORD
        /// </summary>
        public byte SCALE_ORD
        {
            get;
            internal set;
        }

        /// <summary>
        /// Optional data element for IE-GSM-900
        /// </summary>
        public TagGSM900 OptionalGSM900
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-GSM-900
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagGSM900
        {
            /// <summary>
            /// Gets the _900_REPORTING_OFFSET
            /// </summary>
            public byte _900_REPORTING_OFFSET
            {
                get;
                internal set;
            }
		
            /// <summary>
            /// Gets the _900_REPORTING_THRESHOLD
            /// </summary>
            public byte _900_REPORTING_THRESHOLD
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagGSM900
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _900_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                _900_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
        /// <summary>
        /// Optional data element for IE-GSM-1800
        /// </summary>
        public TagGSM1800 OptionalGSM1800
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-GSM-1800
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagGSM1800
        {
            /// <summary>
            /// Gets the _1800_REPORTING_OFFSET
            /// </summary>
            public byte _1800_REPORTING_OFFSET
            {
                get;
                internal set;
            }
		
            /// <summary>
            /// Gets the _1800_REPORTING_THRESHOLD
            /// </summary>
            public byte _1800_REPORTING_THRESHOLD
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagGSM1800
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _1800_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                _1800_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
        /// <summary>
        /// Optional data element for IE-_400_
        /// </summary>
        public TagGSM400 OptionalGSM400
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-_400_
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagGSM400
        {
            /// <summary>
            /// Gets the _400_REPORTING_OFFSET
            /// </summary>
            public byte _400_REPORTING_OFFSET
            {
                get;
                internal set;
            }
		
            /// <summary>
            /// Gets the _400_REPORTING_THRESHOLD
            /// </summary>
            public byte _400_REPORTING_THRESHOLD
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagGSM400
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _400_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                _400_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
        /// <summary>
        /// Optional data element for IE-GSM-1900
        /// </summary>
        public TagGSM1900 OptionalGSM1900
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-GSM-1900
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagGSM1900
        {
            /// <summary>
            /// Gets the _1900_REPORTING_OFFSET
            /// </summary>
            public byte _1900_REPORTING_OFFSET
            {
                get;
                internal set;
            }
		
            /// <summary>
            /// Gets the _1900_REPORTING_THRESHOLD
            /// </summary>
            public byte _1900_REPORTING_THRESHOLD
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagGSM1900
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _1900_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                _1900_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
        /// <summary>
        /// Optional data element for IE-GSM-850
        /// </summary>
        public TagGSM850 OptionalGSM850
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-GSM-850
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagGSM850
        {
            /// <summary>
            /// Gets the _850_REPORTING_OFFSET
            /// </summary>
            public byte _850_REPORTING_OFFSET
            {
                get;
                internal set;
            }
		
            /// <summary>
            /// Gets the _850_REPORTING_THRESHOLD
            /// </summary>
            public byte _850_REPORTING_THRESHOLD
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagGSM850
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _850_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                _850_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
        /// <summary>
        /// Decode method 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagMR sequenceMR = new TagMR();
                sequenceMR.Decode(frame, cursor, context);
                OptionalMR = sequenceMR;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagSR sequenceSR = new TagSR();
                sequenceSR.Decode(frame, cursor, context);
                OptionalSR = sequenceSR;
            }
            SCALE_ORD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagGSM900 sequenceGSM900 = new TagGSM900();
                sequenceGSM900.Decode(frame, cursor, context);
                OptionalGSM900 = sequenceGSM900;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagGSM1800 sequenceGSM1800 = new TagGSM1800();
                sequenceGSM1800.Decode(frame, cursor, context);
                OptionalGSM1800 = sequenceGSM1800;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagGSM400 sequenceGSM400 = new TagGSM400();
                sequenceGSM400.Decode(frame, cursor, context);
                OptionalGSM400 = sequenceGSM400;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagGSM1900 sequenceGSM1900 = new TagGSM1900();
                sequenceGSM1900.Decode(frame, cursor, context);
                OptionalGSM1900 = sequenceGSM1900;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagGSM850 sequenceGSM850 = new TagGSM850();
                sequenceGSM850.Decode(frame, cursor, context);
                OptionalGSM850 = sequenceGSM850;
            }
        }
    }
}
