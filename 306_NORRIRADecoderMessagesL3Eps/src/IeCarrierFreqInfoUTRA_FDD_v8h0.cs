using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCarrierFreqInfoUTRA_FDD_v8h0
    {
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private TagmultiBandInfoList _OptionalmultiBandInfoList;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }
        public TagmultiBandInfoList OptionalmultiBandInfoList
        {
            get { return _OptionalmultiBandInfoList; }
            internal set { _OptionalmultiBandInfoList = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap opt = new IeAsn1OptionalBitmap();
            opt.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = opt;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalmultiBandInfoList = new TagmultiBandInfoList();
                OptionalmultiBandInfoList.Decode(frame, cursor, context);
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagmultiBandInfoList
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<IeFreqBandIndicator_UTRA_FDD> m__sequence_1;
            private byte _sequence_1_size_field;
            public byte _sequence_1_size
            {
                get { return _sequence_1_size_field; }
                internal set { _sequence_1_size_field = value; }
            }
            public System.Collections.ObjectModel.ReadOnlyCollection<IeFreqBandIndicator_UTRA_FDD> _sequence_1
            {
                get
                {
                    if (m__sequence_1 == null) { this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeFreqBandIndicator_UTRA_FDD>(new List<IeFreqBandIndicator_UTRA_FDD>()); }
                    return m__sequence_1;
                }
                internal set { this.m__sequence_1 = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                List<IeFreqBandIndicator_UTRA_FDD> parsed_sequence_1 = new List<IeFreqBandIndicator_UTRA_FDD>(_sequence_1_size <= 8 ? _sequence_1_size : 8);
                for (int i = 0; i < 8 && i < _sequence_1_size; i++)
                {
                    IeFreqBandIndicator_UTRA_FDD parsed = new IeFreqBandIndicator_UTRA_FDD();
                    parsed.Decode(frame, cursor, context);
                    parsed_sequence_1.Add(parsed);
                }
                _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeFreqBandIndicator_UTRA_FDD>(parsed_sequence_1);
            }
        }
    }
}
