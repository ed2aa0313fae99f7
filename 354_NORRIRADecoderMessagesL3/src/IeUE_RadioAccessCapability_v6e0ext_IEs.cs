/*
 * Decodes a UE radio access capability extension whose one optional element, the F-DPCH support
 * indicator, is decoded as a dummy element only when flag 0 of a one-flag presence bitmap is set.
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
    public class IeUE_RadioAccessCapability_v6e0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDummyIE OptionalsupportForFDPCH { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap map = new IeAsn1OptionalBitmap();
            map.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = map;
            // When the flag is clear, OptionalsupportForFDPCH remains null and nothing more is
            // consumed.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE ie = new IeDummyIE();
                ie.Decode(frame, cursor, context);
                this.OptionalsupportForFDPCH = ie;
            }
        }
    }
}
