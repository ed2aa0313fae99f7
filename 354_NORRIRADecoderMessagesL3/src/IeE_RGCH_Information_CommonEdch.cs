namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeE_RGCH_Information_CommonEdch
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeE_HICH_RGCH_SignatureSequence OptionalsignatureSequence
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _tmp_bitmap = new IeAsn1OptionalBitmap();
            _tmp_bitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = _tmp_bitmap;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeE_HICH_RGCH_SignatureSequence _tmp;
                _tmp = new IeE_HICH_RGCH_SignatureSequence();
                _tmp.Decode(frame, cursor, context);
                OptionalsignatureSequence = _tmp;
            }
        }
    }
}
