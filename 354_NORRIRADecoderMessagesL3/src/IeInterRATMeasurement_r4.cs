using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// interRATMeasurement-r4 SEQUENCE
    /// Per 3GPP 25.331 9.1.1.7.8
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeInterRATMeasurement_r4
    {

        #region Encoded Fields (in order)
        /// <summary>
        /// Optional Flags bitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// values in interRAT-CellInfoList-r4 override common IEs
        /// </summary>
        public IeInterRATCellInfoList_r4 OptionalinterRATCellInfoList { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeInterRATMeasQuantity OptionalinterRATMeasQuantity { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeInterRATReportingQuantity OptionalinterRATReportingQuantity { get; internal set; }

        /// <summary>
        /// interRAT-ReportCriteria
        /// </summary>
        public IeInterRATReportCriteria reportCriteria { get; internal set; }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            //IeAsn1OptionalBitmap
            var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;

            //IeInterRATCellInfoList_r4
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var localOptionalinterRATCellInfoList = new IeInterRATCellInfoList_r4();
                localOptionalinterRATCellInfoList.Decode(frame, cursor, context);
                OptionalinterRATCellInfoList = localOptionalinterRATCellInfoList;
            }

            //IeInterRATMeasQuantity
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var localOptionalinterRATMeasQuantity = new IeInterRATMeasQuantity();
                localOptionalinterRATMeasQuantity.Decode(frame, cursor, context);
                OptionalinterRATMeasQuantity = localOptionalinterRATMeasQuantity;
            }

            //IeInterRATReportingQuantity
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var localOptionalinterRATReportingQuantity = new IeInterRATReportingQuantity();
                localOptionalinterRATReportingQuantity.Decode(frame, cursor, context);
                OptionalinterRATReportingQuantity = localOptionalinterRATReportingQuantity;
            }

            //IeInterRATReportCriteria
            var localreportCriteria = new IeInterRATReportCriteria();
            localreportCriteria.Decode(frame, cursor, context);
            this.reportCriteria = localreportCriteria;

	    }
	    #endregion
    }
}
