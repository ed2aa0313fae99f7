using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
    {
    
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRAT_TDD_Info
        {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public RAT_Identifier rat_Identifier { get; internal set;}
        public IeS_SearchRXLEV s_SearchRAT { get; internal set;}
        public IeS_SearchRXLEV Optionals_HCS_RAT { get; internal set;}
        public IeS_SearchRXLEV s_Limit_SearchRAT { get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            {
            var result = new IeAsn1OptionalBitmap();
            result.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = result;
            }
            {
            var _value = (uint)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
            rat_Identifier = (RAT_Identifier)_value;
            }
            {
            var _value = new IeS_SearchRXLEV();
            _value.Decode( frame, cursor, context );
            s_SearchRAT = _value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
                var _value = new IeS_SearchRXLEV();
                _value.Decode( frame, cursor, context );
                Optionals_HCS_RAT = _value;
            }
            {
            var _value = new IeS_SearchRXLEV();
            _value.Decode( frame, cursor, context );
            s_Limit_SearchRAT = _value;
            }
            }
        }
    }
