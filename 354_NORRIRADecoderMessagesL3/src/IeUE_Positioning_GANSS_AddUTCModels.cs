/*
 * Decodes up to three optional UTC model sets behind a three-flag presence bitmap. Flags 0, 1 and
 * 2 gate sets 1, 2 and 3 in that order, and each set that is present decodes itself from the
 * shared cursor. An absent set leaves its property null, and with all flags off only the bitmap is
 * read.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// Sequence: ie-tag=""
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_AddUTCModels
    {
        /// <summary>
        /// Must be decoded before any set, since every later read depends on its flags.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUTCmodelSet1 OptionalutcModel1 { get; internal set; }
        public IeUTCmodelSet2 OptionalutcModel2 { get; internal set; }
        public IeUTCmodelSet3 OptionalutcModel3 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap lBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            lBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = lBitmapOfOptionalFlags;
            // The checks run in flag order because the sets' bits follow one another; testing them
            // in another order would hand one set's bits to another.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUTCmodelSet1 lutcModel1 = new IeUTCmodelSet1();
                lutcModel1.Decode(frame, cursor, context);
                OptionalutcModel1 = lutcModel1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUTCmodelSet2 lutcModel2 = new IeUTCmodelSet2();
                lutcModel2.Decode(frame, cursor, context);
                OptionalutcModel2 = lutcModel2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUTCmodelSet3 lutcModel3 = new IeUTCmodelSet3();
                lutcModel3.Decode(frame, cursor, context);
                OptionalutcModel3 = lutcModel3;
            }
        }
    }
}
