namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    //--
    //-- Title : Named Information Element MeasurementCapability-va40ext
    //--
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMeasurementCapability_va40ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public IeDummyIE OptionalinterFrequencyDetectedSetMeasurements {get; internal set;}
        //begin refer
        public IeCompressedModeMeasCapability_va40ext downlinkCompressedMode {get; internal set;}
        //end refer
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE ie_OptionalinterFrequencyDetectedSetMeasurements = new IeDummyIE();
                ie_OptionalinterFrequencyDetectedSetMeasurements.Decode(frame, cursor, context);
                OptionalinterFrequencyDetectedSetMeasurements = ie_OptionalinterFrequencyDetectedSetMeasurements;
            }
            
            IeCompressedModeMeasCapability_va40ext ie_downlinkCompressedMode = new IeCompressedModeMeasCapability_va40ext();
            ie_downlinkCompressedMode.Decode(frame, cursor, context);
            downlinkCompressedMode = ie_downlinkCompressedMode;
        }
    } // End of class IeMeasurementCapability_va40ext

} // End of namespace NORRIRA.Decoder.Messages.L3
