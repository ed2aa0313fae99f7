using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEutra_MeasuredResult
    {
        public IeEARFCN earfcn
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<IeEUTRA_MeasuredCells> m__sequence_1; 
        
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        
        public ReadOnlyCollection<IeEUTRA_MeasuredCells> _sequence_1
        {
            get
            {
                if ((m__sequence_1 == null))
                {
                    m__sequence_1 = new ReadOnlyCollection<IeEUTRA_MeasuredCells>(new List<IeEUTRA_MeasuredCells>());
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
            
            IeEARFCN localearfcn = new IeEARFCN();
            localearfcn.Decode(frame, cursor, context);
            earfcn = localearfcn;
            
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            int localReadCount_seq1;
            if (_sequence_1_size > 4) {
                localReadCount_seq1 = 4;
            }
            else {
                localReadCount_seq1 = _sequence_1_size;
            }
            List<IeEUTRA_MeasuredCells> localsequence_1 = new List<IeEUTRA_MeasuredCells>(localReadCount_seq1);
            for (int localValueCount_seq1 = 0; ((localValueCount_seq1 < 4)  
                        && (localValueCount_seq1 < _sequence_1_size)); localValueCount_seq1++)
            {
                IeEUTRA_MeasuredCells localObject_seq1 = new IeEUTRA_MeasuredCells();
                localObject_seq1.Decode(frame, cursor, context);
                localsequence_1.Add(localObject_seq1);
            }
            _sequence_1 = new ReadOnlyCollection<IeEUTRA_MeasuredCells>(localsequence_1);
        }
    }
}
