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
    public class IeIntraFreqRepQuantityRACH_TDDList
    {
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IntraFreqRepQuantityRACH_TDD> m__sequence_1;
        public ReadOnlyCollection<IntraFreqRepQuantityRACH_TDD> _sequence_1
        {
            get
            {
                if(m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IntraFreqRepQuantityRACH_TDD>(new List<IntraFreqRepQuantityRACH_TDD>());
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
            this._sequence_1_size = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
            List<IntraFreqRepQuantityRACH_TDD> temp__sequence_1 = new List<IntraFreqRepQuantityRACH_TDD>(this._sequence_1_size > 2 ? 2 : this._sequence_1_size);
            for (int ___sequence_1 = 0; ___sequence_1 < 2 && ___sequence_1 < this._sequence_1_size; ___sequence_1++)
            {
                var item =  (IntraFreqRepQuantityRACH_TDD)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                temp__sequence_1.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IntraFreqRepQuantityRACH_TDD>(temp__sequence_1);

        }
    }
}
