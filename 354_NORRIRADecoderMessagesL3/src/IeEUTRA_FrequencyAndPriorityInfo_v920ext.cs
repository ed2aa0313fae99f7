/*
 * Reads a 3-flag presence bitmap, then up to three optional 5-bit fields in flag order. A field
 * whose flag is clear stays null and consumes no bits.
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
    public class IeEUTRA_FrequencyAndPriorityInfo_v920ext 
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public global::System.Nullable <sbyte> OptionalqqualMinEUTRA { get; internal set; }

        public global::System.Nullable <byte> OptionalthreshXhigh2 { get; internal set; }

        public global::System.Nullable <byte> OptionalthreshXlow2 { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap ();
            // Must run before the optional reads, which are gated by flags 0, 1 and 2 of this
            // bitmap.
            this.BitmapOfOptionalFlags.Decode (frame, cursor, context, 3);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)0))
            {
                // Subtracts 34 from the 5-bit raw value, so raw 10 gives -24. The range is -34 to
                // -3.
                this.OptionalqqualMinEUTRA = new global::System.Nullable <sbyte> ((sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 34));
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)1))
            {
                // Stored without offset, so 0 to 31.
                this.OptionalthreshXhigh2 = new global::System.Nullable <byte> ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)2))
            {
                // Like threshXhigh2, read only when its own flag is set, so it can be present
                // without the other.
                this.OptionalthreshXlow2 = new global::System.Nullable <byte> ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            }
        }
    }
}
