using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEc_N0forANR
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public sbyte? Optionalec_N0 { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // ec_N0
            {
                this.Optionalec_N0 = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 24);
            }
        }
    }
}
