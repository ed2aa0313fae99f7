using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeOctetModeRLC_SizeInfoType1
    {
        public System.Byte _choice_2
        { get; internal set; }

        public System.Nullable<System.Byte> OptionalsizeType1
        { get; internal set; }

        public TagsizeType2 OptionalsizeType2
        { get; internal set; }

        public TagsizeType3 OptionalsizeType3
        { get; internal set; }

// ---------

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this._choice_2 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            switch (this._choice_2)
            {
                case 0:
                    {
                        OptionalsizeType1 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                        return;
                    }

                case 1:
                    {
                        TagsizeType2 tmpOptionalsizeType2 = new TagsizeType2();
                        tmpOptionalsizeType2.Decode(frame, cursor, context);
                        OptionalsizeType2 = tmpOptionalsizeType2;

                        return;
                    }

                case 2:
                    {
                        TagsizeType3 tmpOptionalsizeType3 = new TagsizeType3();
                        tmpOptionalsizeType3.Decode(frame, cursor, context);
                        OptionalsizeType3 = tmpOptionalsizeType3;

                        return;
                    }

                default:
                    {
                        return;
                    }
            }
        }
// ---------

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagsizeType2
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssizeType2
            { get; internal set; }

            public System.Byte part1
            { get; internal set; }

            public System.Nullable<System.Byte> Optionalpart2
            { get; internal set; }
// ---------
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagssizeType2 = new IeAsn1OptionalBitmap();
                tmpBitmapOfOptionalFlagssizeType2.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagssizeType2 = tmpBitmapOfOptionalFlagssizeType2;
                this.part1 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                if (this.BitmapOfOptionalFlagssizeType2.BitFlagIsValidAndEnabled(0))
                {
                    Optionalpart2 = (System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                }
            }
        }
// ---------

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagsizeType3
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssizeType3
            { get; internal set; }

            public System.Byte part1
            { get; internal set; }

            public System.Nullable<System.Byte> Optionalpart2
            { get; internal set; }
// ---------
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagssizeType3 = new IeAsn1OptionalBitmap();
                tmpBitmapOfOptionalFlagssizeType3.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagssizeType3 = tmpBitmapOfOptionalFlagssizeType3;
                this.part1 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                if (this.BitmapOfOptionalFlagssizeType3.BitFlagIsValidAndEnabled(0))
                {
                    Optionalpart2 = (System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                }
            }
        }
    }
}
