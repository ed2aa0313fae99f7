using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_HSPDSCH_TS_Configuration
    {
        private ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration._sequence_1Element> m__sequence_1 = null;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration._sequence_1Element> _sequence_1
        {
            get
            {
                bool flag = this.m__sequence_1 == null;
                if (flag)
                {
                    m__sequence_1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration._sequence_1Element>(new List<NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration._sequence_1Element>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int capacity = (this._sequence_1_size > (byte)13) ? 13 : (int)this._sequence_1_size;
            List<NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration._sequence_1Element> list = new List<NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration._sequence_1Element>(capacity);
            for (int i = 0; i < 13; i++)
            {
                bool flag = (long)i >= (long)((ulong)this._sequence_1_size);
                if (flag)
                {
                    break;
                }

                {
                    NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration._sequence_1Element item = new NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration._sequence_1Element();
                    item.Decode(frame, cursor, context);
                    list.Add(item);
                }
            }
            this._sequence_1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration._sequence_1Element>(list);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            public NORRIRA.Decoder.Messages.L3.IeTimeslotNumber timeslot { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL midambleShiftAndBurstType { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.L3.IeTimeslotNumber timeslot = new NORRIRA.Decoder.Messages.L3.IeTimeslotNumber();
                timeslot.Decode(frame, cursor, context);
                this.timeslot = timeslot;
                NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL midambleShiftAndBurstType = new NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL();
                midambleShiftAndBurstType.Decode(frame, cursor, context);
                this.midambleShiftAndBurstType = midambleShiftAndBurstType;
            }
        }
    }
}
