using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
    {
    
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeFrequencyBandsIndicatorSupport
        {
        public byte _choice_2 { get; internal set;}
        public IeFrequencyBandsRedirectionFDD OptionalfddfrequencyBandsSupportFDD { get; internal set;}
        public IeFrequencyBandsIndicatorTDD128 OptionaltddfrequencyBandsSupportTDD128 { get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
            switch(_choice_2) {
            case 0:
                var _valuefddfrequencyBandsSupportFDD = new IeFrequencyBandsRedirectionFDD();
                _valuefddfrequencyBandsSupportFDD.Decode( frame, cursor, context );
                OptionalfddfrequencyBandsSupportFDD = _valuefddfrequencyBandsSupportFDD;
                break;
            case 1:
                var _valuetddfrequencyBandsSupportTDD128 = new IeFrequencyBandsIndicatorTDD128();
                _valuetddfrequencyBandsSupportTDD128.Decode( frame, cursor, context );
                OptionaltddfrequencyBandsSupportTDD128 = _valuetddfrequencyBandsSupportTDD128;
                break;
            }
            }
        }
    }
