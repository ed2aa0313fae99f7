/*
 * Decodes a choice among six inter-frequency event types, 2a to 2f. A 3-bit selector is read first
 * and picks which single event structure is decoded next. Only the matching Optional property is
 * set; the others stay null. _choice_2 keeps the raw selector so callers can branch on it instead
 * of testing each property.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Security;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Windows.Input;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqEvent
    {
        public byte _choice_2 { get; internal set; }
        public IeEvent2a Optionalevent2a { get; internal set; }
        public IeEvent2b Optionalevent2b { get; internal set; }
        public IeEvent2c Optionalevent2c { get; internal set; }
        public IeEvent2d Optionalevent2d { get; internal set; }
        public IeEvent2e Optionalevent2e { get; internal set; }
        public IeEvent2f Optionalevent2f { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Three bits give 0..7, but only 0..5 have a case. For example, 4 decodes an
            // IeEvent2e, while 6 or 7 leave all six event properties null and read nothing more.
            _choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 3); //3 bits
            switch (_choice_2) {
                // Selector values map to the events in order: 0 to 2a, 1 to 2b, and so on up to 5
                // to 2f.
                case 0:
                {
                    var OptionalValue_event2a_ = new IeEvent2a();
                    OptionalValue_event2a_.Decode(frame, cursor, context);
                    Optionalevent2a = OptionalValue_event2a_;
                    break;
                }
                case 1:
                {
                    var OptionalValue_event2b_ = new IeEvent2b();
                    OptionalValue_event2b_.Decode(frame, cursor, context);
                    Optionalevent2b = OptionalValue_event2b_;
                    break;
                }
                case 2:
                {
                    var OptionalValue_event2c_ = new IeEvent2c();
                    OptionalValue_event2c_.Decode(frame, cursor, context);
                    Optionalevent2c = OptionalValue_event2c_;
                    break;
                }
                case 3:
                {
                    var OptionalValue_event2d_ = new IeEvent2d();
                    OptionalValue_event2d_.Decode(frame, cursor, context);
                    Optionalevent2d = OptionalValue_event2d_;
                    break;
                }
                case 4:
                {
                    var OptionalValue_event2e_ = new IeEvent2e();
                    OptionalValue_event2e_.Decode(frame, cursor, context);
                    Optionalevent2e = OptionalValue_event2e_;
                    break;
                }
                case 5:
                {
                    var OptionalValue_event2f_ = new IeEvent2f();
                    OptionalValue_event2f_.Decode(frame, cursor, context);
                    Optionalevent2f = OptionalValue_event2f_;
                    break;
                }
            }
        }
    }
}
