using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    //--- Generated Lines ---
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewInterFreqCellList_v7b0ext
    {
        public byte _sequence_1_size{ get; internal set; }

        ReadOnlyCollection<IeNewInterFreqCell_v7b0ext> m__sequence_1;
        public ReadOnlyCollection<IeNewInterFreqCell_v7b0ext> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeNewInterFreqCell_v7b0ext>(new List<IeNewInterFreqCell_v7b0ext>());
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
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);

            int capacity;
            if (_sequence_1_size > 32) capacity = 32;
            else capacity = _sequence_1_size;
            var list = new List<IeNewInterFreqCell_v7b0ext>(capacity);
            for (int i = 0; i < 32 && i < _sequence_1_size; i++)
            {
                var newItem = new IeNewInterFreqCell_v7b0ext();
                newItem.Decode(frame, cursor, context);
                list.Add(newItem);
            }

            _sequence_1 = new ReadOnlyCollection<IeNewInterFreqCell_v7b0ext>(list);
        }
    }
}
