using System;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSupportedBandEUTRA_v9e0
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { internal set; get; }
        public NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_v9e0 OptionalbandEUTRA_v9e0 { internal set; get; }
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            var n0018 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            n0018.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = n0018;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var n0019 = new NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_v9e0();
                n0019.Decode(frame, cursor, context);
                this.OptionalbandEUTRA_v9e0 = n0019;
            }
        }
	}
}
