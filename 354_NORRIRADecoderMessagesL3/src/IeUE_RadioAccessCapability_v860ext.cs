using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
    {
    
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_v860ext
        {
        public IeUE_RadioAccessCapabBandFDDList3 ue_RadioAccessCapabBandFDDList3 { get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            {
            var _value = new IeUE_RadioAccessCapabBandFDDList3();
            _value.Decode( frame, cursor, context );
            ue_RadioAccessCapabBandFDDList3 = _value;
            }
            }
        }
    }
