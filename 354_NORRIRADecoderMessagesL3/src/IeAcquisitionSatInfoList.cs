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
    public class IeAcquisitionSatInfoList
    {
        private ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo> m__sequence_1 = null;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo> _sequence_1
        {
            get
            {
                bool flag = this.m__sequence_1 == null;
                if (flag)
                {
                    m__sequence_1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo>(new List<NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo>());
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
            int capacity = (this._sequence_1_size > (byte)16) ? 16 : (int)this._sequence_1_size;
            List<NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo> list = new List<NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo>(capacity);
            for (int i = 0; i < 16; i++)
            {
                bool flag = (long)i >= (long)((ulong)this._sequence_1_size);
                if (flag)
                {
                    break;
                }

                {
                    NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo item = new NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo();
                    item.Decode(frame, cursor, context);
                    list.Add(item);
                }
            }
            this._sequence_1 = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo>(list);
        }
    }
}
