/*
 * Decodes an extension container with a single optional UE radio access capability element; a
 * one-flag presence bitmap is read first and its flag 0 decides whether the capability follows.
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
    public class IeInterRATHandoverInfo_v7e0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeUE_RadioAccessCapability_v7e0ext Optionalue_RadioAccessCapability { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
            map.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = map;
            // If the flag is clear, nothing else is read and Optionalue_RadioAccessCapability
            // remains null.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_RadioAccessCapability_v7e0ext capability = new IeUE_RadioAccessCapability_v7e0ext();
                capability.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapability = capability;
            }
        }
    }
}
