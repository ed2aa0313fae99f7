using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// UE-InternalMeasurement SEQUENCE
    /// Per 3GPP 25.331 9.1.1.7.10 (due to IOT statement that it follows version R5)
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeUE_InternalMeasurement
    {

        #region Encoded Fields (in order)
        /// <summary>
        /// Optional Flags bitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeUE_InternalMeasQuantity Optionalue_InternalMeasQuantity { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeUE_InternalReportingQuantity Optionalue_InternalReportingQuantity { get; internal set; }

        /// <summary>
        /// ue-InternalReportCriteria
        /// </summary>
        public IeUE_InternalReportCriteria reportCriteria { get; internal set; }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            //IeAsn1OptionalBitmap
            var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;

            //IeUE_InternalMeasQuantity
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var localOptionalue_InternalMeasQuantity = new IeUE_InternalMeasQuantity();
                localOptionalue_InternalMeasQuantity.Decode(frame, cursor, context);
                Optionalue_InternalMeasQuantity = localOptionalue_InternalMeasQuantity;
            }

            //IeUE_InternalReportingQuantity
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var localOptionalue_InternalReportingQuantity = new IeUE_InternalReportingQuantity();
                localOptionalue_InternalReportingQuantity.Decode(frame, cursor, context);
                Optionalue_InternalReportingQuantity = localOptionalue_InternalReportingQuantity;
            }

            //IeUE_InternalReportCriteria
            var localreportCriteria = new IeUE_InternalReportCriteria();
            localreportCriteria.Decode(frame, cursor, context);
            this.reportCriteria = localreportCriteria;

	    }
	    #endregion
    }
}
