using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
    {
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeHS_DSCH_PagingSystemInformation
        {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeSecondaryScramblingCode OptionaldlScramblingCode { get; internal set;}
        public byte _sequence_1_size { get; internal set;}
        private ReadOnlyCollection<IePICH_ForHSDPASupportedPaging> m__sequence_1;
        public ReadOnlyCollection<IePICH_ForHSDPASupportedPaging> _sequence_1 {
            get {
                if(m__sequence_1 == null) {
                    m__sequence_1 = new ReadOnlyCollection<IePICH_ForHSDPASupportedPaging>(new List<IePICH_ForHSDPASupportedPaging>());
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value;
            }
        }
        public byte numberOfPcchTransmissions { get; internal set;}
        public byte _sequence_2_size { get; internal set;}
        private ReadOnlyCollection<IeTransportBlockSizeIndex> m__sequence_2;
        public ReadOnlyCollection<IeTransportBlockSizeIndex> _sequence_2 {
            get {
                if(m__sequence_2 == null) {
                    m__sequence_2 = new ReadOnlyCollection<IeTransportBlockSizeIndex>(new List<IeTransportBlockSizeIndex>());
                }
                return m__sequence_2;
            }
            internal set {
                m__sequence_2 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            {
            var result = new IeAsn1OptionalBitmap();
            result.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = result;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
                var _value = new IeSecondaryScramblingCode();
                _value.Decode( frame, cursor, context );
                OptionaldlScramblingCode = _value;
            }
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ) + 1);
            int _sequence_1_have = _sequence_1_size;
            if(_sequence_1_have > 16) {
                _sequence_1_have = 16;
            }
            var _sequence_1_list = new List<IePICH_ForHSDPASupportedPaging>(_sequence_1_have);
            for(int _sequence_1_index = 0; _sequence_1_index < 16 && _sequence_1_index < _sequence_1_size; ++_sequence_1_index) {
                var _value = new IePICH_ForHSDPASupportedPaging();
                _value.Decode( frame, cursor, context );
                _sequence_1_list.Add( _value );
            }
            _sequence_1 = new ReadOnlyCollection<IePICH_ForHSDPASupportedPaging>(_sequence_1_list);
            {
            var _value = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 );
            numberOfPcchTransmissions = (byte)( _value + 1 );
            }
            _sequence_2_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) + 1);
            int _sequence_2_have = _sequence_2_size;
            if(_sequence_2_have > 2) {
                _sequence_2_have = 2;
            }
            var _sequence_2_list = new List<IeTransportBlockSizeIndex>(_sequence_2_have);
            for(int _sequence_2_index = 0; _sequence_2_index < 2 && _sequence_2_index < _sequence_2_size; ++_sequence_2_index) {
                var _value = new IeTransportBlockSizeIndex();
                _value.Decode( frame, cursor, context );
                _sequence_2_list.Add( _value );
            }
            _sequence_2 = new ReadOnlyCollection<IeTransportBlockSizeIndex>(_sequence_2_list);
            }
        }
    }
