using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeUE_ConnTimersAndConstants_v860ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public T_323? Optionalt_323 { get; internal set; }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true) {
                int DataConversionIntermediate;
                DataConversionIntermediate = (int)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                Optionalt_323 = (T_323)(DataConversionIntermediate);
            }
        }
    }
}
