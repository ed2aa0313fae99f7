using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
    {
    
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeU_RNTI_Short
        {
        public IeSRNC_Identity srnc_Identity { get; internal set;}
        public IeS_RNTI_2 s_RNTI_2 { get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            {
            var _value = new IeSRNC_Identity();
            _value.Decode( frame, cursor, context );
            srnc_Identity = _value;
            }
            {
            var _value = new IeS_RNTI_2();
            _value.Decode( frame, cursor, context );
            s_RNTI_2 = _value;
            }
            }
        }
    }
