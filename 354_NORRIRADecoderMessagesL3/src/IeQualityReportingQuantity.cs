using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualityReportingQuantity
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte dl_TransChBLER { get; internal set; }

        public IeBLER_TransChIdList Optionalbler_dl_TransChIdList { get; internal set; }

        public byte _choice_2 { get; internal set; }

        public Tagfdd Optionalfdd { get; internal set; }

        public Tagtdd Optionaltdd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {{ // Variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags
                const byte maxLength = 1;
                var BitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsValue.Decode(frame, cursor, context, maxLength);
                BitmapOfOptionalFlags = BitmapOfOptionalFlagsValue;
            }} // End variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags

            dl_TransChBLER = (byte) frame.Data.ToUInt32BigEndian(cursor, 1);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeBLER_TransChIdList _Optionalbler_dl_TransChIdList = new IeBLER_TransChIdList();
                _Optionalbler_dl_TransChIdList.Decode(frame, cursor, context);
                Optionalbler_dl_TransChIdList = _Optionalbler_dl_TransChIdList;
            }

            _choice_2 = (byte) frame.Data.ToUInt32BigEndian(cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    {
                        Tagfdd fdd = new Tagfdd();
                        fdd.Decode(frame, cursor, context);
                        Optionalfdd = fdd;
                    }
                    break;
                case 1:
                    {
                        Tagtdd tdd = new Tagtdd();
                        tdd.Decode(frame, cursor, context);
                        Optionaltdd = tdd;
                    }
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

            public IeSIR_TFCS_List Optionalsir_TFCS_List { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {{ // Variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags
                    const byte maxLength = 1;
                    var BitmapOfOptionalFlagstddValue = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagstddValue.Decode(frame, cursor, context, maxLength);
                    BitmapOfOptionalFlagstdd = BitmapOfOptionalFlagstddValue;
                }} // End variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags

                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeSIR_TFCS_List _Optionalsir_TFCS_List = new IeSIR_TFCS_List();
                    _Optionalsir_TFCS_List.Decode(frame, cursor, context);
                    Optionalsir_TFCS_List = _Optionalsir_TFCS_List;
                }
            }
        }
    }
}
