using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
    {
    
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRAI
        {
        public IeLAI lai { get; internal set;}
        public IeRoutingAreaCode rac { get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            {
            var _value = new IeLAI();
            _value.Decode( frame, cursor, context );
            lai = _value;
            }
            {
            var _value = new IeRoutingAreaCode();
            _value.Decode( frame, cursor, context );
            rac = _value;
            }
            }
        }
    }
