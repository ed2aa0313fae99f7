namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAcquisitionSatInfo_va40ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeAzimuthAndElevation_va40ext OptionalazimuthAndElevation { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding optional bitmap.
            IeAsn1OptionalBitmap _decoded_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _decoded_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = _decoded_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // Decode field 'azimuthAndElevation'. 
                IeAzimuthAndElevation_va40ext _decoded_OptionalazimuthAndElevation = new IeAzimuthAndElevation_va40ext();
                _decoded_OptionalazimuthAndElevation.Decode(frame, cursor, context);
                this.OptionalazimuthAndElevation = _decoded_OptionalazimuthAndElevation;
            }
        }
    }
}
