using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_PUCH_TS_Slots_LCR
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _Choice_2 { public const byte defaultMidamble = 0, ueSpecificMidamble = 1; }
        public NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_LCR_r4 timeslotNumber { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeE_PUCH_TS_Slots_LCR.TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }
        public byte? OptionalueSpecificMidamble { get; internal set; }
        public byte midambleConfiguration { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_LCR_r4 timeslotNumber = new NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_LCR_r4();
            timeslotNumber.Decode(frame, cursor, context);
            this.timeslotNumber = timeslotNumber;
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            bool flag = this._choice_2 == (byte)0;
            if (flag)
            {
                NORRIRA.Decoder.Messages.L3.IeE_PUCH_TS_Slots_LCR.TagdefaultMidamble optionaldefaultMidamble = new NORRIRA.Decoder.Messages.L3.IeE_PUCH_TS_Slots_LCR.TagdefaultMidamble();
                optionaldefaultMidamble.Decode(frame, cursor, context);
                this.OptionaldefaultMidamble = optionaldefaultMidamble;
            }

            bool flag2 = this._choice_2 == (byte)1;
            if (flag2)
            {
                this.OptionalueSpecificMidamble = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            }

            this.midambleConfiguration = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagdefaultMidamble
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
