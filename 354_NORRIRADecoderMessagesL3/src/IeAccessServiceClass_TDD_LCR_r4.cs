using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAccessServiceClass_TDD_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public TagavailableSYNC_UlCodesIndics OptionalavailableSYNC_UlCodesIndics { get; internal set; }
        public Byte _choice_2 { get; internal set; }
        public Tagsize1 Optionalsize1 { get; internal set; }
        public Tagsize2 Optionalsize2 { get; internal set; }
        public Tagsize4 Optionalsize4 { get; internal set; }
        public Tagsize8 Optionalsize8 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlagstemp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagstemp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagstemp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalavailableSYNC_UlCodesIndicstemp = new TagavailableSYNC_UlCodesIndics();
                OptionalavailableSYNC_UlCodesIndicstemp.Decode(frame, cursor, context);
                OptionalavailableSYNC_UlCodesIndics = OptionalavailableSYNC_UlCodesIndicstemp;
            }
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:  //size1
                    {
                        var Optionalsize1temp = new Tagsize1();
                        Optionalsize1temp.Decode(frame, cursor, context);
                        Optionalsize1 = Optionalsize1temp;
                        break;
                    }
                case 1:  //size2
                    {
                        var Optionalsize2temp = new Tagsize2();
                        Optionalsize2temp.Decode(frame, cursor, context);
                        Optionalsize2 = Optionalsize2temp;
                        break;
                    }
                case 2:  //size4
                    {
                        var Optionalsize4temp = new Tagsize4();
                        Optionalsize4temp.Decode(frame, cursor, context);
                        Optionalsize4 = Optionalsize4temp;
                        break;
                    }
                case 3:  //size8
                    {
                        var Optionalsize8temp = new Tagsize8();
                        Optionalsize8temp.Decode(frame, cursor, context);
                        Optionalsize8 = Optionalsize8temp;
                        break;
                    }
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagavailableSYNC_UlCodesIndics
        {
            public Byte availableSYNC_UlCodesIndics_sulCodeIndex7 { get; internal set; }
            public Byte availableSYNC_UlCodesIndics_sulCodeIndex6 { get; internal set; }
            public Byte availableSYNC_UlCodesIndics_sulCodeIndex5 { get; internal set; }
            public Byte availableSYNC_UlCodesIndics_sulCodeIndex4 { get; internal set; }
            public Byte availableSYNC_UlCodesIndics_sulCodeIndex3 { get; internal set; }
            public Byte availableSYNC_UlCodesIndics_sulCodeIndex2 { get; internal set; }
            public Byte availableSYNC_UlCodesIndics_sulCodeIndex1 { get; internal set; }
            public Byte availableSYNC_UlCodesIndics_sulCodeIndex0 { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                availableSYNC_UlCodesIndics_sulCodeIndex7 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                availableSYNC_UlCodesIndics_sulCodeIndex6 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                availableSYNC_UlCodesIndics_sulCodeIndex5 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                availableSYNC_UlCodesIndics_sulCodeIndex4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                availableSYNC_UlCodesIndics_sulCodeIndex3 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                availableSYNC_UlCodesIndics_sulCodeIndex2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                availableSYNC_UlCodesIndics_sulCodeIndex1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                availableSYNC_UlCodesIndics_sulCodeIndex0 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsize1
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsize2
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssize2 { get; internal set; }
            public Tagsubchannels Optionalsubchannels { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagssize2temp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagssize2temp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagssize2 = BitmapOfOptionalFlagssize2temp;
                if (BitmapOfOptionalFlagssize2.BitFlagIsValidAndEnabled(0))
                {
                    var Optionalsubchannelstemp = new Tagsubchannels();
                    Optionalsubchannelstemp.Decode(frame, cursor, context);
                    Optionalsubchannels = Optionalsubchannelstemp;
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagsubchannels
            {
                public Byte subchannels { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    subchannels = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsize4
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssize4 { get; internal set; }
            public Tagsubchannels_1 Optionalsubchannels_1 { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagssize4temp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagssize4temp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagssize4 = BitmapOfOptionalFlagssize4temp;
                if (BitmapOfOptionalFlagssize4.BitFlagIsValidAndEnabled(0))
                {
                    var Optionalsubchannels_1temp = new Tagsubchannels_1();
                    Optionalsubchannels_1temp.Decode(frame, cursor, context);
                    Optionalsubchannels_1 = Optionalsubchannels_1temp;
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagsubchannels_1
            {
                public Byte subchannels_subCh3 { get; internal set; }
                public Byte subchannels_subCh2 { get; internal set; }
                public Byte subchannels_subCh1 { get; internal set; }
                public Byte subchannels_subCh0 { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    subchannels_subCh3 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh0 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsize8
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssize8 { get; internal set; }
            public Tagsubchannels_2 Optionalsubchannels_2 { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagssize8temp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagssize8temp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagssize8 = BitmapOfOptionalFlagssize8temp;
                if (BitmapOfOptionalFlagssize8.BitFlagIsValidAndEnabled(0))
                {
                    var Optionalsubchannels_2temp = new Tagsubchannels_2();
                    Optionalsubchannels_2temp.Decode(frame, cursor, context);
                    Optionalsubchannels_2 = Optionalsubchannels_2temp;
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagsubchannels_2
            {
                public Byte subchannels_subCh7 { get; internal set; }
                public Byte subchannels_subCh6 { get; internal set; }
                public Byte subchannels_subCh5 { get; internal set; }
                public Byte subchannels_subCh4 { get; internal set; }
                public Byte subchannels_subCh3 { get; internal set; }
                public Byte subchannels_subCh2 { get; internal set; }
                public Byte subchannels_subCh1 { get; internal set; }
                public Byte subchannels_subCh0 { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    subchannels_subCh7 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh6 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh5 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh3 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    subchannels_subCh0 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
        }
    }
}
