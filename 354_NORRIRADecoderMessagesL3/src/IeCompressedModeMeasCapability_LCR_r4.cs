using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCompressedModeMeasCapability_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public Nullable<byte> Optionaltdd128_Measurements
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                Optionaltdd128_Measurements = (byte)(new Nullable<uint>(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }
    }
}
