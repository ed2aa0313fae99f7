using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRAT_TargetCellDescription
    {
        public byte _choice_2 { get; internal set; }

        /// <remarks/>
        [System.SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Taggsm
        {

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsgsm { get; internal set; }

            public IeBSIC bsic { get; internal set; }

            public Frequency_Band frequency_band { get; internal set; }

            public IeBCCH_ARFCN bcch_ARFCN { get; internal set; }

            public IeNC_Mode OptionalncMode { get; internal set; }

            /// <remarks/>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                var __BitmapOfOptionalFlagsgsm = new IeAsn1OptionalBitmap();
                __BitmapOfOptionalFlagsgsm.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsgsm = __BitmapOfOptionalFlagsgsm;
                {
                    var __bsic = new IeBSIC();
                    __bsic.Decode(frame, cursor, context);
                    bsic = __bsic;
                }
                {

                    var __frequency_band = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    frequency_band = (Frequency_Band) __frequency_band;
                }
                {
                    var __bcch_ARFCN = new IeBCCH_ARFCN();
                    __bcch_ARFCN.Decode(frame, cursor, context);
                    bcch_ARFCN = __bcch_ARFCN;
                }
                if (BitmapOfOptionalFlagsgsm.BitFlagIsValidAndEnabled(0)) {
                    {
                        var __OptionalncMode = new IeNC_Mode();
                        __OptionalncMode.Decode(frame, cursor, context);
                        OptionalncMode = __OptionalncMode;
                    }
                }
            }

        }

        public Taggsm Optionalgsm { get; internal set; }

        /// <remarks/>
        [System.SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagis_2000
        {

            /// <remarks/>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }

        public Tagis_2000 Optionalis_2000 { get; internal set; }

        /// <remarks/>
        [System.SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare2
        {

            /// <remarks/>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }

        public Tagspare2 Optionalspare2 { get; internal set; }

        /// <remarks/>
        [System.SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare1
        {

            /// <remarks/>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }

        public Tagspare1 Optionalspare1 { get; internal set; }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2) {
                case 0:
                    {
                        var Optionalgsm_1 = new Taggsm();
                        Optionalgsm_1.Decode(frame, cursor, context);
                        Optionalgsm = Optionalgsm_1;
                        break;
                    }

                case 1:
                    {
                        var Optionalis_2000_1 = new Tagis_2000();
                        Optionalis_2000_1.Decode(frame, cursor, context);
                        Optionalis_2000 = Optionalis_2000_1;
                        break;
                    }

                case 2:
                    {
                        var Optionalspare2_1 = new Tagspare2();
                        Optionalspare2_1.Decode(frame, cursor, context);
                        Optionalspare2 = Optionalspare2_1;
                        break;
                    }

                case 3:
                    {
                        var Optionalspare1_1 = new Tagspare1();
                        Optionalspare1_1.Decode(frame, cursor, context);
                        Optionalspare1 = Optionalspare1_1;
                        break;
                    }
            }
        }

    }
}
