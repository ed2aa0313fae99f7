using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeAccessServiceClass_TDD
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public TagchannelisationCodeIndices OptionalchannelisationCodeIndices { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public Tagsize1 Optionalsize1 { get; internal set; }
        public Tagsize2 Optionalsize2 { get; internal set; }
        public Tagsize4 Optionalsize4 { get; internal set; }
        public Tagsize8 Optionalsize8 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();

            ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ieBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var channelisationCodeIndices = new TagchannelisationCodeIndices();

                channelisationCodeIndices.Decode(frame, cursor, context);
                OptionalchannelisationCodeIndices = channelisationCodeIndices;
            }
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:
                    var size1 = new Tagsize1();

                    size1.Decode(frame, cursor, context);
                    Optionalsize1 = size1;
                    break;
                case 1:
                    var size2 = new Tagsize2();

                    size2.Decode(frame, cursor, context);
                    Optionalsize2 = size2;
                    break;
                case 2:
                    var size4 = new Tagsize4();

                    size4.Decode(frame, cursor, context);
                    Optionalsize4 = size4;
                    break;
                case 3:
                    var size8 = new Tagsize8();

                    size8.Decode(frame, cursor, context);
                    Optionalsize8 = size8;
                    break;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagchannelisationCodeIndices
        {
            public byte channelisationCodeIndices_chCodeIndex7 { get; internal set; }
            public byte channelisationCodeIndices_chCodeIndex6 { get; internal set; }
            public byte channelisationCodeIndices_chCodeIndex5 { get; internal set; }
            public byte channelisationCodeIndices_chCodeIndex4 { get; internal set; }
            public byte channelisationCodeIndices_chCodeIndex3 { get; internal set; }
            public byte channelisationCodeIndices_chCodeIndex2 { get; internal set; }
            public byte channelisationCodeIndices_chCodeIndex1 { get; internal set; }
            public byte channelisationCodeIndices_chCodeIndex0 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                channelisationCodeIndices_chCodeIndex7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                channelisationCodeIndices_chCodeIndex6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                channelisationCodeIndices_chCodeIndex5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                channelisationCodeIndices_chCodeIndex4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                channelisationCodeIndices_chCodeIndex3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                channelisationCodeIndices_chCodeIndex2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                channelisationCodeIndices_chCodeIndex1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                channelisationCodeIndices_chCodeIndex0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class Tagsize1
        {


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class Tagsize2
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssize2 { get; internal set; }
            public Tagsubchannels Optionalsubchannels { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();

                ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagssize2 = ieBitmapOfOptionalFlags;

                if (BitmapOfOptionalFlagssize2.BitFlagIsValidAndEnabled(0))
                {
                    var subchannels = new Tagsubchannels();

                    subchannels.Decode(frame, cursor, context);
                    Optionalsubchannels = subchannels;
                }
            }
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class Tagsubchannels
            {
                public byte subchannels { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    subchannels = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class Tagsize4
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssize4 { get; internal set; }
            public Tagsubchannels_1 Optionalsubchannels_1 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();

                ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagssize4 = ieBitmapOfOptionalFlags;

                if (BitmapOfOptionalFlagssize4.BitFlagIsValidAndEnabled(0))
                {
                    var subchannels_1 = new Tagsubchannels_1();

                    subchannels_1.Decode(frame, cursor, context);
                    Optionalsubchannels_1 = subchannels_1;
                }
            }
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class Tagsubchannels_1
            {
                public byte subchannels_subCh3 { get; internal set; }
                public byte subchannels_subCh2 { get; internal set; }
                public byte subchannels_subCh1 { get; internal set; }
                public byte subchannels_subCh0 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    subchannels_subCh3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class Tagsize8
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssize8 { get; internal set; }
            public Tagsubchannels_2 Optionalsubchannels_2 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();

                ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagssize8 = ieBitmapOfOptionalFlags;

                if (BitmapOfOptionalFlagssize8.BitFlagIsValidAndEnabled(0))
                {
                    var subchannels_2 = new Tagsubchannels_2();

                    subchannels_2.Decode(frame, cursor, context);
                    Optionalsubchannels_2 = subchannels_2;
                }
            }
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class Tagsubchannels_2
            {
                public byte subchannels_subCh7 { get; internal set; }
                public byte subchannels_subCh6 { get; internal set; }
                public byte subchannels_subCh5 { get; internal set; }
                public byte subchannels_subCh4 { get; internal set; }
                public byte subchannels_subCh3 { get; internal set; }
                public byte subchannels_subCh2 { get; internal set; }
                public byte subchannels_subCh1 { get; internal set; }
                public byte subchannels_subCh0 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    subchannels_subCh7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
        }
    }
}
