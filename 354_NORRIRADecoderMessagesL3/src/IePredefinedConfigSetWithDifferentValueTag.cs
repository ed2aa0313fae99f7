using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IePredefinedConfigSetWithDifferentValueTag
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte? OptionalstartPosition { get; internal set; }

        public IePredefinedConfigValueTagList valueTagList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.OptionalstartPosition = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }

            var valueTagList = new IePredefinedConfigValueTagList();
            valueTagList.Decode(frame, cursor, context);
            this.valueTagList = valueTagList;

        }

    }
}
