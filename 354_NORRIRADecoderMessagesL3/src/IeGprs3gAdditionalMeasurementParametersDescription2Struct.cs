using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Describes The GPRS 3G Additional Measurement Params Description 2
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeGprs3gAdditionalMeasurementParametersDescription2Struct
    {
        
        /// <summary>
        /// Optional data element for IE-TRESH
        /// </summary>
        public TagTRESH OptionalTRESH
        {
            get;
            internal set;
        }

        /// <summary>
        /// Tag for IE-TRESH
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagTRESH
        {
            /// <summary>
            /// Gets the FDD_REPORTING_THRESHOLD_2
            /// </summary>
            public byte FDD_REPORTING_THRESHOLD_2
            {
                get;
                internal set;
            }
            /// <summary>
            /// Decode method for TagTRESH
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FDD_REPORTING_THRESHOLD_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
        
        /// <summary>
        /// Decode method 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagTRESH sequenceTRESH = new TagTRESH();
                sequenceTRESH.Decode(frame, cursor, context);
                OptionalTRESH = sequenceTRESH;
            }
        }
    }
}
