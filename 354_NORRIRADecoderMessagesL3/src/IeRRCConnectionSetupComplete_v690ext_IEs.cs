using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionSetupComplete_v690ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public TagueCapabilityContainer OptionalueCapabilityContainer { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
                temp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagueCapabilityContainer temp = new TagueCapabilityContainer();
                temp.Decode(frame, cursor, context);
                OptionalueCapabilityContainer = temp;
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagueCapabilityContainer
        {
            public IeAsn1PerSemiConstrainedWholeNumber bitStringLengthueCapabilityContainer { get; internal set; }

            public IeUE_CapabilityContainer_IEs containing { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    IeAsn1PerSemiConstrainedWholeNumber temp = new IeAsn1PerSemiConstrainedWholeNumber();
                    temp.Decode(frame, cursor, context);
                    bitStringLengthueCapabilityContainer = temp;
                }

                {
                    cursor.PushBitLimit((int)bitStringLengthueCapabilityContainer.value);
                    try
                    {
                        IeUE_CapabilityContainer_IEs temp = new IeUE_CapabilityContainer_IEs();
                        temp.Decode(frame, cursor, context);
                        containing = temp;
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
