using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Traffic Volume Measurement  SEQUENCE
    /// Per 3GPP 25.331 9.1.1.8.2
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeTrafficVolumeMeasurement
    {

        #region Encoded Fields (in order)
        /// <summary>
        /// Optional Flags bitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeTrafficVolumeMeasurementObjectList OptionaltrafficVolumeMeasurementObjectList { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeTrafficVolumeMeasQuantity OptionaltrafficVolumeMeasQuantity { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeTrafficVolumeReportingQuantity OptionaltrafficVolumeReportingQuantity { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// </summary>
        public IeMeasurementValidity OptionalmeasurementValidity { get; internal set; }

        /// <summary>
        /// Report Criteria
        /// </summary>
        public IeTrafficVolumeReportCriteria reportCriteria { get; internal set; }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            //IeAsn1OptionalBitmap
            var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;

            //IeTrafficVolumeMeasurementObjectList
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var localOptionaltrafficVolumeMeasurementObjectList = new IeTrafficVolumeMeasurementObjectList();
                localOptionaltrafficVolumeMeasurementObjectList.Decode(frame, cursor, context);
                OptionaltrafficVolumeMeasurementObjectList = localOptionaltrafficVolumeMeasurementObjectList;
            }

            //IeTrafficVolumeMeasQuantity
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var localOptionaltrafficVolumeMeasQuantity = new IeTrafficVolumeMeasQuantity();
                localOptionaltrafficVolumeMeasQuantity.Decode(frame, cursor, context);
                OptionaltrafficVolumeMeasQuantity = localOptionaltrafficVolumeMeasQuantity;
            }

            //IeTrafficVolumeReportingQuantity
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var localOptionaltrafficVolumeReportingQuantity = new IeTrafficVolumeReportingQuantity();
                localOptionaltrafficVolumeReportingQuantity.Decode(frame, cursor, context);
                OptionaltrafficVolumeReportingQuantity = localOptionaltrafficVolumeReportingQuantity;
            }

            //IeMeasurementValidity
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var localOptionalmeasurementValidity = new IeMeasurementValidity();
                localOptionalmeasurementValidity.Decode(frame, cursor, context);
                OptionalmeasurementValidity = localOptionalmeasurementValidity;
            }

            //IeTrafficVolumeReportCriteria
            var localreportCriteria = new IeTrafficVolumeReportCriteria();
            localreportCriteria.Decode(frame, cursor, context);
            this.reportCriteria = localreportCriteria;

	    }
	    #endregion
    }
}
