using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeNewInterFreqCellList_r10
    {
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeNewInterFreqCell_r10> m__sequence_1;
        public ReadOnlyCollection<IeNewInterFreqCell_r10> _sequence_1
        {
            get
            {
                if(m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeNewInterFreqCell_r10>(new List<IeNewInterFreqCell_r10>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            List<IeNewInterFreqCell_r10> temp__sequence_1 = new List<IeNewInterFreqCell_r10>(this._sequence_1_size > 32 ? 32 : this._sequence_1_size);
            for (int ___sequence_1 = 0; ___sequence_1 < 32 && ___sequence_1 < this._sequence_1_size; ___sequence_1++)
            {
                IeNewInterFreqCell_r10 item = new IeNewInterFreqCell_r10();
                item.Decode(frame, cursor, context);
                temp__sequence_1.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeNewInterFreqCell_r10>(temp__sequence_1);
        }
    }
}
