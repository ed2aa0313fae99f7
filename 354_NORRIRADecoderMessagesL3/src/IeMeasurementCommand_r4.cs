using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementCommand_r4 {
        public byte _choice_2 { get; internal set; }
        public IeMeasurementType_r4 Optionalsetup { get; internal set; }
        public Tagmodify Optionalmodify { get; internal set; }
        public Tagrelease Optionalrelease { get; internal set; }

        
        /// <summary>
        /// Decode the IeMeasurementCommand_r4
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data,
                                                                  cursor, 2);
            switch (_choice_2) {
                case 0:
                    var setup = new IeMeasurementType_r4();
                    setup.Decode(frame, cursor, context);
                    Optionalsetup = setup;
                    break;
                case 1:
                    var modify = new Tagmodify();
                    modify.Decode(frame, cursor, context);
                    Optionalmodify = modify;
                    break;
                case 2:
                    var release = new Tagrelease();
                    release.Decode(frame, cursor, context);
                    Optionalrelease = release;
                    break;
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagmodify {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsmodify {
                get;
                internal set;
            }

            public IeMeasurementType_r4 OptionalmeasurementType {
                get;
                internal set;
            }


            
            public void Decode(DataFrame frame,
                              Cursor cursor, DecoderContext context) {
                BitmapOfOptionalFlagsmodify = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsmodify.Decode(frame, cursor, context, 1);
                if (BitmapOfOptionalFlagsmodify.BitFlagIsValidAndEnabled(0)) {
                    var ie = new IeMeasurementType_r4();
                    ie.Decode(frame, cursor, context);
                    OptionalmeasurementType = ie;
                }
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease {

            public void Decode(DataFrame frame,
                              Cursor cursor, DecoderContext context) {
            }
        }
    }
}
