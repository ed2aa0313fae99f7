using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
    {
    
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_vaa0ext_IEs
        {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeDummyIE OptionalsupportOfUMRLCre_establish_via_reconfig { get; internal set;}
        public IeRF_Capability_vaa0ext Optionalrf_capability { get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            {
            var result = new IeAsn1OptionalBitmap();
            result.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = result;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
                var _value = new IeDummyIE();
                _value.Decode( frame, cursor, context );
                OptionalsupportOfUMRLCre_establish_via_reconfig = _value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 )) {
                var _value = new IeRF_Capability_vaa0ext();
                _value.Decode( frame, cursor, context );
                Optionalrf_capability = _value;
            }
            }
        }
    }
