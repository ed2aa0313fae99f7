/*
 * Decodes a system information block whose two members are both optional. A two-flag presence
 * bitmap is read first. Flag 0 then gates the name element and flag 1 gates the extension marker,
 * both taken from the shared frame and cursor in that order. Members whose flag is not set stay
 * null.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType20
    {

        // Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeHNBName OptionalhNBName { get; internal set; }
        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalhNBName = new IeHNBName();
                OptionalhNBName.Decode(frame, cursor, context);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                // TagnonCriticalExtensions.Decode has an empty body and reads nothing, so a set
                // flag 1 only leaves a non-null marker object.
                OptionalnonCriticalExtensions.Decode(frame, cursor, context);
            }
        }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtensions
        {

            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
