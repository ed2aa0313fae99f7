/*
 * Decodes an RLC capability extension whose only content is an optional total AM buffer size,
 * present when flag 0 of a one-flag bitmap is set.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_Capability_v920ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Nullable, so absence stays null and can be told apart from the enum's zero value.
        /// </summary>
        public TotalRLC_AM_BufferSize_v920ext? OptionaltotalRLC_AM_BufferSize { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
            map.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = map;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // A single bit cast to the enum, so only the members numbered 0 and 1 can result.
                int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.OptionaltotalRLC_AM_BufferSize = new TotalRLC_AM_BufferSize_v920ext?((TotalRLC_AM_BufferSize_v920ext)num);
            }
        }
    }
}
