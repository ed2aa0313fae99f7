using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_MulticarrierEDCHInfo_TDD128 {
        public byte _choice_2 { get; internal set; }
        public Tagcontinue_ Optionalcontinue_ { get; internal set; }
        public IeUL_MulticarrierEDCH_NewConfigurationInfo_TDD128 OptionalnewConfiguration { get; internal set; }

        
        /// <summary>
        /// Decode the IeUL_MulticarrierEDCHInfo_TDD128
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data,
                                                                  cursor, 1);
            switch (_choice_2) {
                case 0:
                    var _continue_ = new Tagcontinue_();
                    _continue_.Decode(frame, cursor, context);
                    Optionalcontinue_ = _continue_;
                    break;
                case 1:
                    var newConfiguration =
                        new IeUL_MulticarrierEDCH_NewConfigurationInfo_TDD128();
                    newConfiguration.Decode(frame, cursor, context);
                    OptionalnewConfiguration = newConfiguration;
                    break;
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcontinue_ {

            public void Decode(DataFrame frame,
                              Cursor cursor, DecoderContext context) {
            }
        }
    }
}
