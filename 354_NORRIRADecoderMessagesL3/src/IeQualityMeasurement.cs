namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    //--
    //-- Title : Named Information Element QualityMeasurement
    //--
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeQualityMeasurement
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        //begin refer
        public IeQualityReportingQuantity OptionalqualityReportingQuantity {get; internal set;}
        //end refer
        //begin refer
        public IeQualityReportCriteria reportCriteria {get; internal set;}
        //end refer
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeQualityReportingQuantity ie_OptionalqualityReportingQuantity = new IeQualityReportingQuantity();
                ie_OptionalqualityReportingQuantity.Decode(frame, cursor, context);
                OptionalqualityReportingQuantity = ie_OptionalqualityReportingQuantity;
            }
            
            IeQualityReportCriteria ie_reportCriteria = new IeQualityReportCriteria();
            ie_reportCriteria.Decode(frame, cursor, context);
            reportCriteria = ie_reportCriteria;
        }
    } // End of class IeQualityMeasurement

} // End of namespace NORRIRA.Decoder.Messages.L3
