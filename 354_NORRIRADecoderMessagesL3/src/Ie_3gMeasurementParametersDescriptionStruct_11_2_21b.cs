using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Describes The 3G Measurement Params Description
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class Ie_3gMeasurementParametersDescriptionStruct_11_2_21b
    {
        
        /// <summary>
        /// Gets the QSearch_P
        /// </summary>
        public byte QSearch_P
        {
            get;
            internal set;
        }
		
        /// <summary>
        /// Gets the _3G_SEARCH_PRIO
        /// </summary>
        public byte _3G_SEARCH_PRIO
        {
            get;
            internal set;
        }

        /// <summary>
        /// Optional data element for IE-FDD
        /// </summary>
        public TagFDD OptionalFDD
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-FDD
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagFDD
        {
            /// <summary>
            /// Gets the FDD_GPRS_Qoffset
            /// </summary>
            public byte FDD_GPRS_Qoffset
            {
                get;
                internal set;
            }
		
            /// <summary>
            /// Gets the FDD_Qmin
            /// </summary>
            public byte FDD_Qmin
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagFDD
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FDD_GPRS_Qoffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                FDD_Qmin = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
        /// <summary>
        /// Optional data element for IE-TDD
        /// </summary>
        public TagTDD OptionalTDD
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-TDD
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagTDD
        {
            /// <summary>
            /// Gets the TDD_GPRS_Qoffset
            /// </summary>
            public byte TDD_GPRS_Qoffset
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagTDD
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TDD_GPRS_Qoffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
        
        /// <summary>
        /// Decode method 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            QSearch_P = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            _3G_SEARCH_PRIO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagFDD sequenceFDD = new TagFDD();
                sequenceFDD.Decode(frame, cursor, context);
                OptionalFDD = sequenceFDD;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagTDD sequenceTDD = new TagTDD();
                sequenceTDD.Decode(frame, cursor, context);
                OptionalTDD = sequenceTDD;
            }
        }
    }
}
