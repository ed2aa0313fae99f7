/*
 * Decodes a message extension that holds a single optional positioning-measurement element. A
 * one-flag presence bitmap is read from the frame first, and the element is decoded from the same
 * frame and cursor only when flag 0 passes the check.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementControl_v390ext
    {
        // Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_Measurement_v390ext Optionalue_Positioning_Measurement_v390ext { get; internal set; }

        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // Count 1 matches the single flag index tested below.
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalue_Positioning_Measurement_v390ext = new IeUE_Positioning_Measurement_v390ext();
                Optionalue_Positioning_Measurement_v390ext.Decode(frame, cursor, context);
            }
        }
    }
}
