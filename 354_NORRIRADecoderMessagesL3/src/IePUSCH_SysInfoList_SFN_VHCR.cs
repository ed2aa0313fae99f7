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
    public class IePUSCH_SysInfoList_SFN_VHCR
        {
        public byte _sequence_1_size { get; internal set;}
        private ReadOnlyCollection<IePUSCH_SysInfoList_SFN_VHCR._sequence_1Element> m__sequence_1;
        public ReadOnlyCollection<IePUSCH_SysInfoList_SFN_VHCR._sequence_1Element> _sequence_1 {
            get {
                if(m__sequence_1 == null) {
                    m__sequence_1 = new ReadOnlyCollection<IePUSCH_SysInfoList_SFN_VHCR._sequence_1Element>(new List<IePUSCH_SysInfoList_SFN_VHCR._sequence_1Element>());
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1);
            int _sequence_1_have = _sequence_1_size;
            if(_sequence_1_have > 8) {
                _sequence_1_have = 8;
            }
            var _sequence_1_list = new List<IePUSCH_SysInfoList_SFN_VHCR._sequence_1Element>(_sequence_1_have);
            for(int _sequence_1_index = 0; _sequence_1_index < 8 && _sequence_1_index < _sequence_1_size; ++_sequence_1_index) {
                var _value = new IePUSCH_SysInfoList_SFN_VHCR._sequence_1Element();
                _value.Decode( frame, cursor, context );
                _sequence_1_list.Add( _value );
            }
            _sequence_1 = new ReadOnlyCollection<IePUSCH_SysInfoList_SFN_VHCR._sequence_1Element>(_sequence_1_list);
            }
        
        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class _sequence_1Element
            {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
            public IePUSCH_SysInfo_VHCR pusch_SysInfo_VHCR { get; internal set;}
            public IeSFN_TimeInfo Optionalsfn_TimeInfo { get; internal set;}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                {
                var result = new IeAsn1OptionalBitmap();
                result.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = result;
                }
                {
                var _value = new IePUSCH_SysInfo_VHCR();
                _value.Decode( frame, cursor, context );
                pusch_SysInfo_VHCR = _value;
                }
                if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
                    var _value = new IeSFN_TimeInfo();
                    _value.Decode( frame, cursor, context );
                    Optionalsfn_TimeInfo = _value;
                }
                }
            }
        }
    }
