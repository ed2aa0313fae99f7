namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using DataModel;
    using Decoder = NORRIRA.Decoder.Framework.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeUE_RadioAccessCapabilityComp2_v7f0ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDummyIE OptionalsupportofTxDivOnNonMIMOChannel { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsLocal;
            if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
            {
                IeDummyIE OptionalsupportofTxDivOnNonMIMOChannelLocal = new IeDummyIE();
                OptionalsupportofTxDivOnNonMIMOChannelLocal.Decode(frame, cursor, context);
                this.OptionalsupportofTxDivOnNonMIMOChannel = OptionalsupportofTxDivOnNonMIMOChannelLocal;
            }
        }
    }
}
