// Written: one measurement of the NORRIRA timer log report (QualcommNorriraTimerLogReport.MEASUREMENT_LIST); it stood
// nowhere. The report's comments say each measurement occupies 32 bits and is a pair of measurement type and value;
// 082's formatter shows TYPE and either timer data (TIMER_ID, TIMER_STATUS 0..2, TIMER_VALUE) or counter data
// (COUNTER_ID, COUNTER_CUR_VALUE, COUNTER_MAX_VALUE). Guess (the type table is lost): one byte each, TYPE 0 = timer,
// TYPE 1 = counter; any other type keeps its three bytes unread as a value, so the next item stays on its 32 bits.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMEASUREMENT_TYPE
    {
        public uint TYPE { get; internal set; }

        public TagTIMER_DATA OptionalTIMER_DATA { get; internal set; }

        public TagTYPE_COUNTER OptionalTYPE_COUNTER { get; internal set; }

        public uint? OptionalVALUE { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            switch (TYPE)
            {
                case 0:
                    TagTIMER_DATA timerData = new TagTIMER_DATA();
                    timerData.Decode(frame, cursor, context);
                    OptionalTIMER_DATA = timerData;
                    break;
                case 1:
                    TagTYPE_COUNTER counter = new TagTYPE_COUNTER();
                    counter.Decode(frame, cursor, context);
                    OptionalTYPE_COUNTER = counter;
                    break;
                default:
                    OptionalVALUE = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTIMER_DATA
        {
            public byte TIMER_ID { get; internal set; }

            public byte TIMER_STATUS { get; internal set; }

            public byte TIMER_VALUE { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TIMER_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TIMER_STATUS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TIMER_VALUE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTYPE_COUNTER
        {
            public byte COUNTER_ID { get; internal set; }

            public byte COUNTER_CUR_VALUE { get; internal set; }

            public byte COUNTER_MAX_VALUE { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                COUNTER_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                COUNTER_CUR_VALUE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                COUNTER_MAX_VALUE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
