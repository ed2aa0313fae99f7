#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_Measurement_v390ext
    {
        public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeUE_Positioning_ReportingQuantity_v390ext Optionalue_positioning_ReportingQuantity_v390ext { get; internal set; }
        
        public IeMeasurementValidity OptionalmeasurementValidity { get; internal set; }
        
        public IeUE_Positioning_OTDOA_AssistanceData_UEB Optionalue_positioning_OTDOA_AssistanceData_UEB { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #pragma warning disable 219
            var subframe0 = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            subframe0.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = subframe0;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var subframe1 = new IeUE_Positioning_ReportingQuantity_v390ext();
                subframe1.Decode(frame, cursor, context);
                Optionalue_positioning_ReportingQuantity_v390ext = subframe1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var subframe2 = new IeMeasurementValidity();
                subframe2.Decode(frame, cursor, context);
                OptionalmeasurementValidity = subframe2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var subframe3 = new IeUE_Positioning_OTDOA_AssistanceData_UEB();
                subframe3.Decode(frame, cursor, context);
                Optionalue_positioning_OTDOA_AssistanceData_UEB = subframe3;
            }
            #pragma warning restore 219
        }
    }
}
#pragma warning restore 1591
