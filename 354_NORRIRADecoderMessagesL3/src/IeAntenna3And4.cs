using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAntenna3And4
    {
        /// <summary>
        /// Length=2.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeAntenna3And4_S_CPICH Optionalantenna3And4_S_CPICH
        {
            get;
            internal set;
        }
        public IeAntenna3And4_D_CPICH Optionalantenna3And4_D_CPICH
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalantenna3And4_S_CPICH = new IeAntenna3And4_S_CPICH();
                Optionalantenna3And4_S_CPICH.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalantenna3And4_D_CPICH = new IeAntenna3And4_D_CPICH();
                Optionalantenna3And4_D_CPICH.Decode(frame, cursor, context);
            }
        }
    }
}
