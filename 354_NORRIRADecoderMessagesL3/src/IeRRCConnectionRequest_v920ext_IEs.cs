namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionRequest_v920ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

        public IeDummyIE OptionalsupportOfDualCellMIMO { get; internal set;}



        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap ();
            bitmapOfOptionalFlags.Decode (frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (0)) {
                var opt = new IeDummyIE ();
                opt.Decode (frame, cursor, context);
                OptionalsupportOfDualCellMIMO = opt;
            }
  
        }
    }
}
