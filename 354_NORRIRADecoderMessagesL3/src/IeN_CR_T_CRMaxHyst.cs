using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeN_CR_T_CRMaxHyst
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte? Optionaln_CR { get; internal set; }

        public T_CRMaxHyst t_CRMaxHyst { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.Optionaln_CR = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            }

      	    var t_CRMaxHyst = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.t_CRMaxHyst = (T_CRMaxHyst)t_CRMaxHyst;

        }

    }
}
