using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeDL_CommonTransChInfo
    {

        public IeAsn1OptionalBitmap @BitmapOfOptionalFlags { get; internal set; }

//    Optionalsccpch_TFCS
        public IeTFCS @Optionalsccpch_TFCS { get; internal set; }
//    _choice_2 Type 
        public byte  _choice_2 {get; internal set; }
//    Optionalfdd
        public Tagfdd @Optionalfdd { get; internal set; }
//    Optionaltdd
        public Tagtdd @Optionaltdd { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
// ----------------Decoding of Optional and Default Presence Item Bitmap

            var _bitmapOfOptionalFlags= new IeAsn1OptionalBitmap();
            _bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            @BitmapOfOptionalFlags  = _bitmapOfOptionalFlags;

//    Decoding of Optionalsccpch_TFCS,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                var @_Optionalsccpch_TFCS = new IeTFCS();
                @_Optionalsccpch_TFCS.Decode(frame, cursor,context);
                @Optionalsccpch_TFCS = @_Optionalsccpch_TFCS;
            }
//        _choice_2
            @_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
//    Decoding of Optionalfdd,its optional item
            switch(@_choice_2)
            {
                case 0:
                    {
                        var @_Optionalfdd = new Tagfdd();
                        @_Optionalfdd.Decode(frame, cursor,context);
                        @Optionalfdd = @_Optionalfdd;
                        break;
                    }
//    Decoding of Optionaltdd,its optional item
                case 1:
                    {
                        var @_Optionaltdd = new Tagtdd();
                        @_Optionaltdd.Decode(frame, cursor,context);
                        @Optionaltdd = @_Optionaltdd;
                        break;
                    }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagfdd
        {

            public IeAsn1OptionalBitmap @BitmapOfOptionalFlagsfdd { get; internal set; }

//    Optionaldl_Parameters
            public IeDL_CommonTransChInfo.Tagfdd.Tagdl_Parameters @Optionaldl_Parameters { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
// ----------------Decoding of Optional and Default Presence Item Bitmap
                var _bitmapOfOptionalFlagsfdd= new IeAsn1OptionalBitmap();
                _bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
                @BitmapOfOptionalFlagsfdd  = _bitmapOfOptionalFlagsfdd;

//    Decoding of Optionaldl_Parameters,its optional item
                if (@BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0) == true)
                {
                    var @_Optionaldl_Parameters = new Tagdl_Parameters();
                    @_Optionaldl_Parameters.Decode(frame, cursor,context);
                    @Optionaldl_Parameters = @_Optionaldl_Parameters;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class Tagdl_Parameters
            {
//    _choice_4 Type 
                public byte  _choice_4 {get; internal set; }
//    Optionaldl_DCH_TFCS
                public IeTFCS @Optionaldl_DCH_TFCS { get; internal set; }
//    OptionalsameAsUL
                public TagsameAsUL @OptionalsameAsUL { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
//        _choice_4
                    @_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
//    Decoding of Optionaldl_DCH_TFCS,its optional item
                    switch(@_choice_4)
                    {
                        case 0:
                            {
                                var @_Optionaldl_DCH_TFCS = new IeTFCS();
                                @_Optionaldl_DCH_TFCS.Decode(frame, cursor,context);
                                @Optionaldl_DCH_TFCS = @_Optionaldl_DCH_TFCS;
                                break;
                            }
//    Decoding of OptionalsameAsUL,its optional item
                        case 1:
                            {
                                var @_OptionalsameAsUL = new TagsameAsUL();
                                @_OptionalsameAsUL.Decode(frame, cursor,context);
                                @OptionalsameAsUL = @_OptionalsameAsUL;
                                break;
                            }
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                public class TagsameAsUL
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagtdd
        {

            public IeAsn1OptionalBitmap @BitmapOfOptionalFlagstdd { get; internal set; }

//    OptionalindividualDL_CCTrCH_InfoList
            public IeIndividualDL_CCTrCH_InfoList @OptionalindividualDL_CCTrCH_InfoList { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
// ----------------Decoding of Optional and Default Presence Item Bitmap
                var _bitmapOfOptionalFlagstdd= new IeAsn1OptionalBitmap();
                _bitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
                @BitmapOfOptionalFlagstdd  = _bitmapOfOptionalFlagstdd;

//    Decoding of OptionalindividualDL_CCTrCH_InfoList,its optional item
                if (@BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0) == true)
                {
                    var @_OptionalindividualDL_CCTrCH_InfoList = new IeIndividualDL_CCTrCH_InfoList();
                    @_OptionalindividualDL_CCTrCH_InfoList.Decode(frame, cursor,context);
                    @OptionalindividualDL_CCTrCH_InfoList = @_OptionalindividualDL_CCTrCH_InfoList;
                }
            }
        }
    }
}
