/*
 * Decodes a choice among six inter-frequency event records. A 3-bit index picks which one follows
 * on the wire, and only that record is decoded and stored. The index is kept in _choice_2, so
 * callers can check it, or test which Optional property is non-null, to see which event arrived.
 * Every other Optional property stays null.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// 0..5 IEs begin here.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqEvent_r6
    {
        /// <summary>
        /// Raw 3-bit index, 0 to 7; values 0 to 5 map in order to events 2a to 2f.
        /// </summary>
        public byte _choice_2 { get; internal set; }
        public IeEvent2a_r6 Optionalevent2a { get; internal set; }
        public IeEvent2b_r6 Optionalevent2b { get; internal set; }
        public IeEvent2c_r6 Optionalevent2c { get; internal set; }
        public IeEvent2d_r6 Optionalevent2d { get; internal set; }
        public IeEvent2e_r6 Optionalevent2e { get; internal set; }
        public IeEvent2f_r6 Optionalevent2f { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The index has to be read before the switch, since it decides which record's bits
            // come next.
            _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            switch (_choice_2)
            {
                // Each case creates its record, lets it read its own fields from the shared
                // cursor, and only then assigns it to the property.
                case (byte)0:
                {
                    IeEvent2a_r6 ieEvent2a_r6Optionalevent2a = new IeEvent2a_r6();
                    ieEvent2a_r6Optionalevent2a.Decode(frame, cursor, context);
                    Optionalevent2a = ieEvent2a_r6Optionalevent2a;
                    break;
                }
                case (byte)1:
                {
                    IeEvent2b_r6 ieEvent2b_r6Optionalevent2b = new IeEvent2b_r6();
                    ieEvent2b_r6Optionalevent2b.Decode(frame, cursor, context);
                    Optionalevent2b = ieEvent2b_r6Optionalevent2b;
                    break;
                }
                case (byte)2:
                {
                    IeEvent2c_r6 ieEvent2c_r6Optionalevent2c = new IeEvent2c_r6();
                    ieEvent2c_r6Optionalevent2c.Decode(frame, cursor, context);
                    Optionalevent2c = ieEvent2c_r6Optionalevent2c;
                    break;
                }
                case (byte)3:
                {
                    IeEvent2d_r6 ieEvent2d_r6Optionalevent2d = new IeEvent2d_r6();
                    ieEvent2d_r6Optionalevent2d.Decode(frame, cursor, context);
                    Optionalevent2d = ieEvent2d_r6Optionalevent2d;
                    break;
                }
                case (byte)4:
                {
                    IeEvent2e_r6 ieEvent2e_r6Optionalevent2e = new IeEvent2e_r6();
                    ieEvent2e_r6Optionalevent2e.Decode(frame, cursor, context);
                    Optionalevent2e = ieEvent2e_r6Optionalevent2e;
                    break;
                }
                case (byte)5:
                {
                    IeEvent2f_r6 ieEvent2f_r6Optionalevent2f = new IeEvent2f_r6();
                    ieEvent2f_r6Optionalevent2f.Decode(frame, cursor, context);
                    Optionalevent2f = ieEvent2f_r6Optionalevent2f;
                    break;
                }
                // Index 6 or 7 matches no case, so Decode returns with every Optional property
                // null and no further bits read, while _choice_2 still holds the value.
                default: return;
            }
        }
    }
}
