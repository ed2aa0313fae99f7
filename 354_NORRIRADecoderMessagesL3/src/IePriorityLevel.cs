using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IePriorityLevel
    {

        public IeAsn1OptionalBitmap @BitmapOfOptionalFlags { get; internal set; }

//    Optionalpriority
        public byte? @Optionalpriority { get; internal set; }
//    _choice_2 Type 
        public byte  _choice_2 {get; internal set; }
//    OptionalutraFDD
        public TagutraFDD @OptionalutraFDD { get; internal set; }
//    OptionalutraTDD
        public TagutraTDD @OptionalutraTDD { get; internal set; }
//    Optionaleutra
        public Tageutra @Optionaleutra { get; internal set; }

//    Optionalgsmgsm_CellGroup
        public IeGSM_CellGroup @Optionalgsmgsm_CellGroup { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
// ----------------Decoding of Optional and Default Presence Item Bitmap

            var _bitmapOfOptionalFlags= new IeAsn1OptionalBitmap();
            _bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            @BitmapOfOptionalFlags  = _bitmapOfOptionalFlags;

//    Decoding of Optionalpriority,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                @Optionalpriority = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
//        _choice_2
            @_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
//    Decoding of OptionalutraFDD,its optional item
            switch(@_choice_2)
            {
                case 0:
                    {
                        var @_OptionalutraFDD = new TagutraFDD();
                        @_OptionalutraFDD.Decode(frame, cursor,context);
                        @OptionalutraFDD = @_OptionalutraFDD;
                        break;
                    }
//    Decoding of OptionalutraTDD,its optional item
                case 1:
                    {
                        var @_OptionalutraTDD = new TagutraTDD();
                        @_OptionalutraTDD.Decode(frame, cursor,context);
                        @OptionalutraTDD = @_OptionalutraTDD;
                        break;
                    }
//    Decoding of Optionaleutra,its optional item
                case 2:
                    {
                        var @_Optionaleutra = new Tageutra();
                        @_Optionaleutra.Decode(frame, cursor,context);
                        @Optionaleutra = @_Optionaleutra;
                        break;
                    }
//    Decoding of Optionalgsmgsm_CellGroup,its optional item
                case 3:
                    {
                        var @_Optionalgsmgsm_CellGroup = new IeGSM_CellGroup();
                        @_Optionalgsmgsm_CellGroup.Decode(frame, cursor,context);
                        @Optionalgsmgsm_CellGroup = @_Optionalgsmgsm_CellGroup;
                        break;
                    }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagutraFDD
        {

            public byte  _sequence_1_size { get; internal set; }


            private System.Collections.ObjectModel.ReadOnlyCollection<IeUARFCN> m__sequence_1;
            public System.Collections.ObjectModel.ReadOnlyCollection<IeUARFCN> _sequence_1 
            { 
                get
                {
                    return m__sequence_1 ?? (m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUARFCN>(new List<IeUARFCN>()));
                }
                internal set
                {
                    m__sequence_1 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                @_sequence_1_size = (byte)((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))+1);

//    Decoding of _sequence_1, a sequence of 
                var @_sequenceArray_1 = new List<IeUARFCN>(System.Math.Min(8, (int)_sequence_1_size));
                for (int @index_sequence_1=0; @index_sequence_1<8 && (@index_sequence_1<(@_sequence_1_size)); @index_sequence_1++)
                {

// ---- The asn1 to c# moduel is decoding for each item of IeUARFCN

                            var @_sequence_1_index_Item = new IeUARFCN();
                            @_sequence_1_index_Item.Decode(frame, cursor, context);


                    @_sequenceArray_1.Add(@_sequence_1_index_Item);
                }
                @_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUARFCN>(@_sequenceArray_1);

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagutraTDD
        {

            public byte  _sequence_2_size { get; internal set; }


            private System.Collections.ObjectModel.ReadOnlyCollection<IeUARFCN> m__sequence_2;
            public System.Collections.ObjectModel.ReadOnlyCollection<IeUARFCN> _sequence_2 
            { 
                get
                {
                    return m__sequence_2 ?? (m__sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUARFCN>(new List<IeUARFCN>()));
                }
                internal set
                {
                    m__sequence_2 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                @_sequence_2_size = (byte)((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))+1);

//    Decoding of _sequence_2, a sequence of 
                var @_sequenceArray_2 = new List<IeUARFCN>(System.Math.Min(8, (int)_sequence_2_size));
                for (int @index_sequence_2=0; @index_sequence_2<8 && (@index_sequence_2<(@_sequence_2_size)); @index_sequence_2++)
                {

// ---- The asn1 to c# moduel is decoding for each item of IeUARFCN

                            var @_sequence_2_index_Item = new IeUARFCN();
                            @_sequence_2_index_Item.Decode(frame, cursor, context);


                    @_sequenceArray_2.Add(@_sequence_2_index_Item);
                }
                @_sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUARFCN>(@_sequenceArray_2);

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tageutra
        {

            public byte  _sequence_3_size { get; internal set; }


            private System.Collections.ObjectModel.ReadOnlyCollection<IeEARFCN> m__sequence_3;
            public System.Collections.ObjectModel.ReadOnlyCollection<IeEARFCN> _sequence_3 
            { 
                get
                {
                    return m__sequence_3 ?? (m__sequence_3 = new System.Collections.ObjectModel.ReadOnlyCollection<IeEARFCN>(new List<IeEARFCN>()));
                }
                internal set
                {
                    m__sequence_3 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                @_sequence_3_size = (byte)((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))+1);

//    Decoding of _sequence_3, a sequence of 
                var @_sequenceArray_3 = new List<IeEARFCN>(System.Math.Min(8, (int)_sequence_3_size));
                for (int @index_sequence_3=0; @index_sequence_3<8 && (@index_sequence_3<(@_sequence_3_size)); @index_sequence_3++)
                {

// ---- The asn1 to c# moduel is decoding for each item of IeEARFCN

                            var @_sequence_3_index_Item = new IeEARFCN();
                            @_sequence_3_index_Item.Decode(frame, cursor, context);


                    @_sequenceArray_3.Add(@_sequence_3_index_Item);
                }
                @_sequence_3 = new System.Collections.ObjectModel.ReadOnlyCollection<IeEARFCN>(@_sequenceArray_3);

            }
        }
    }
}
