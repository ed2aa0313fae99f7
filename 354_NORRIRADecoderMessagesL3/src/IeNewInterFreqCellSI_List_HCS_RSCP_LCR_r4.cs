using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeNewInterFreqCellSI_List_HCS_RSCP_LCR_r4
    {
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeNewInterFreqCellSI_HCS_RSCP_LCR_r4> m__sequence_1;
        public ReadOnlyCollection<IeNewInterFreqCellSI_HCS_RSCP_LCR_r4> _sequence_1 
        { 
            get
            {
                if(m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeNewInterFreqCellSI_HCS_RSCP_LCR_r4>(new List<IeNewInterFreqCellSI_HCS_RSCP_LCR_r4>());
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
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
             int sizeOfSequence1 = (_sequence_1_size>32)?32: _sequence_1_size;
             List<IeNewInterFreqCellSI_HCS_RSCP_LCR_r4> seqT_sequence_1 = new List<IeNewInterFreqCellSI_HCS_RSCP_LCR_r4>(sizeOfSequence1);
            for(int i=0 ; i < Math.Min(32, (int)_sequence_1_size); i++)
            {
                var item = new IeNewInterFreqCellSI_HCS_RSCP_LCR_r4();
                item.Decode(frame, cursor, context);
                seqT_sequence_1.Add(item);
             }
            _sequence_1 = new ReadOnlyCollection<IeNewInterFreqCellSI_HCS_RSCP_LCR_r4>(seqT_sequence_1);
        }
    }
}
