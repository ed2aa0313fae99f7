using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqEvent_r7
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter casts to a number.
        public const byte e1a = 0, e1b = 1, e1c = 2, e1d = 3, e1e = 4, e1f = 5, e1g = 6, e1h = 7, e1i = 8, e1j = 9;
        public byte _choice_2 { get; internal set; }
        public IeEvent1a_r4 Optionale1a { get; internal set; }
        public IeEvent1b_r7 Optionale1b { get; internal set; }
        public IeEvent1c Optionale1c { get; internal set; }
        public IeEvent1d Optionale1d { get; internal set; }
        public IeEvent1e_r6 Optionale1e { get; internal set; }
        public IeEvent1f_r6 Optionale1f { get; internal set; }
        public IeIntraFreqEvent_r7.Tage1g Optionale1g { get; internal set; }
        public IeThresholdUsedFrequency_r6 Optionale1h { get; internal set; }
        public IeThresholdUsedFrequency_r6 Optionale1i { get; internal set; }
        public IeEvent1j_r6 Optionale1j { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            switch (_choice_2)
            {
                case 0:
                    {
                        var obj1 = new IeEvent1a_r4();
                        obj1.Decode(frame, cursor, context);
                        Optionale1a = obj1;
                    }
                    break;
                case 1:
                    {
                        var obj2 = new IeEvent1b_r7();
                        obj2.Decode(frame, cursor, context);
                        Optionale1b = obj2;
                    }
                    break;
                case 2:
                    {
                        var obj3 = new IeEvent1c();
                        obj3.Decode(frame, cursor, context);
                        Optionale1c = obj3;
                    }
                    break;
                case 3:
                    {
                        var obj4 = new IeEvent1d();
                        obj4.Decode(frame, cursor, context);
                        Optionale1d = obj4;
                    }
                    break;
                case 4:
                    {
                        var obj5 = new IeEvent1e_r6();
                        obj5.Decode(frame, cursor, context);
                        Optionale1e = obj5;
                    }
                    break;
                case 5:
                    {
                        var obj6 = new IeEvent1f_r6();
                        obj6.Decode(frame, cursor, context);
                        Optionale1f = obj6;
                    }
                    break;
                case 6:
                    {
                        var obj7 = new IeIntraFreqEvent_r7.Tage1g();
                        obj7.Decode(frame, cursor, context);
                        Optionale1g = obj7;
                    }
                    break;
                case 7:
                    {
                        var obj8 = new IeThresholdUsedFrequency_r6();
                        obj8.Decode(frame, cursor, context);
                        Optionale1h = obj8;
                    }
                    break;
                case 8:
                    {
                        var obj9 = new IeThresholdUsedFrequency_r6();
                        obj9.Decode(frame, cursor, context);
                        Optionale1i = obj9;
                    }
                    break;
                case 9:
                    {
                        var obj10 = new IeEvent1j_r6();
                        obj10.Decode(frame, cursor, context);
                        Optionale1j = obj10;
                    }
                    break;
            }

        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage1g
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

            }
        }
    }
}
