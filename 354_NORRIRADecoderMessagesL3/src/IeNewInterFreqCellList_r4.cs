using System;
using System.Text;
using System.Runtime;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewInterFreqCellList_r4
    {
        private ReadOnlyCollection<IeNewInterFreqCell_r4> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeNewInterFreqCell_r4> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeNewInterFreqCell_r4>(new List<IeNewInterFreqCell_r4>());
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
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int initcap;
            if (_sequence_1_size > 32)
            {
                initcap = 32;
            }
            else
            {
                initcap = _sequence_1_size;
            }
            var tempsequence_1 = new List<IeNewInterFreqCell_r4>(initcap);
            for (var i = 0; ((i < 32) && (i < this._sequence_1_size)); i++)
            {
                var obj1 = new IeNewInterFreqCell_r4();
                obj1.Decode(frame, cursor, context);
                tempsequence_1.Add(obj1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeNewInterFreqCell_r4>(tempsequence_1);
        }
    }
}
