using System;
using System.Text;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Describes The MBMS PTM Frequency Parameters
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeMbmsPtmFrequencyParametersStruct
    {
        
        /// <summary>
        /// Gets the Training Sequence Code
        /// </summary>
        public byte TSC
        {
            get;
            internal set;
        }

        /// <summary>
        /// Optional data element for IE-ARFCN
        /// </summary>
        public TagARFCN OptionalARFCN
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-ARFCN
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagARFCN
        {
            /// <summary>
            /// Gets the ARFCN
            /// </summary>
            public ushort ARFCN
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagARFCN
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            }
        }
        
        /// <summary>
        /// Optional data element for IE-MAIO
        /// </summary>
        public TagMAIO OptionalMAIO
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-MAIO
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagMAIO
        {
            /// <summary>
            /// Gets the MAIO
            /// </summary>
            public byte MAIO
            {
                get;
                internal set;
            }
		
            /// <summary>
            /// Gets the Hopping Sequence Number
            /// </summary>
            public byte HSN
            {
                get;
                internal set;
            }
		
            /// <summary>
            /// Gets the Frequency List Number
            /// </summary>
            public byte FREQ_LIST_NUMBER
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagMAIO
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MAIO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                HSN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                FREQ_LIST_NUMBER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        
        /// <summary>
        /// Decode method 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TSC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                TagARFCN sequenceARFCN = new TagARFCN();
                sequenceARFCN.Decode(frame, cursor, context);
                OptionalARFCN = sequenceARFCN;
            }
            else
            {
                TagMAIO sequenceMAIO = new TagMAIO();
                sequenceMAIO.Decode(frame, cursor, context);
                OptionalMAIO = sequenceMAIO;
            }
        }
    }
}
