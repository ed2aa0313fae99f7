/*
 * Decodes positioning results made entirely of optional parts. A 4-flag bitmap is read first. Then
 * the position estimate, GPS measurement, error and GANSS results are each decoded only if their
 * flag (0 to 3, in that order) is set. Absent parts stay null and consume no bits, so with every
 * flag clear only the bitmap is read.
 */
using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_MeasuredResults_v770ext 
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeUE_Positioning_PositionEstimateInfo_v770ext Optionalue_positioning_PositionEstimateInfo { get; internal set; }

        public IeUE_Positioning_GPS_MeasurementResults_v770ext Optionalue_positioning_GPS_Measurement { get; internal set; }

        public IeUE_Positioning_Error_r7 Optionalue_positioning_Error { get; internal set; }

        public IeUE_Positioning_GANSS_MeasuredResults Optionalue_positioning_Ganss_MeasuredResults { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap ();
            // The width of 4 equals the number of flags tested below, indices 0 to 3.
            this.BitmapOfOptionalFlags.Decode (frame, cursor, context, 4);
            // The parts are decoded in flag order from the shared cursor. Reordering these blocks
            // would make each part start at another part's bits.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)0))
            {
                this.Optionalue_positioning_PositionEstimateInfo = new IeUE_Positioning_PositionEstimateInfo_v770ext ();
                this.Optionalue_positioning_PositionEstimateInfo.Decode (frame, cursor, context);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)1))
            {
                this.Optionalue_positioning_GPS_Measurement = new IeUE_Positioning_GPS_MeasurementResults_v770ext ();
                this.Optionalue_positioning_GPS_Measurement.Decode (frame, cursor, context);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)2))
            {
                this.Optionalue_positioning_Error = new IeUE_Positioning_Error_r7 ();
                this.Optionalue_positioning_Error.Decode (frame, cursor, context);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)3))
            {
                this.Optionalue_positioning_Ganss_MeasuredResults = new IeUE_Positioning_GANSS_MeasuredResults ();
                this.Optionalue_positioning_Ganss_MeasuredResults.Decode (frame, cursor, context);
            }
        }
    }
}
