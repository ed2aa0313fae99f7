using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellInfoListUTRA_TDD_r10
    {
        private ReadOnlyCollection<IeCellInfoUTRA_TDD_r10> m__sequence_1;

        private byte m__sequence_1_size;

        public byte _sequence_1_size
        {
            get
            {
                return m__sequence_1_size;
            }
            internal set
            {
                m__sequence_1_size = value;
            }
        }

        public ReadOnlyCollection<IeCellInfoUTRA_TDD_r10> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeCellInfoUTRA_TDD_r10>(new List<IeCellInfoUTRA_TDD_r10>());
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
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int capacity = _sequence_1_size <= 16 ? _sequence_1_size : 16;
            List<IeCellInfoUTRA_TDD_r10> list = new List<IeCellInfoUTRA_TDD_r10>(capacity);
            for (int num = 0; num < 16 && num < _sequence_1_size; num++)
            {
                IeCellInfoUTRA_TDD_r10 ieCellInfoUTRA_TDD_r = new IeCellInfoUTRA_TDD_r10();
                ieCellInfoUTRA_TDD_r.Decode(frame, cursor, context);
                list.Add(ieCellInfoUTRA_TDD_r);
            }
            _sequence_1 = new ReadOnlyCollection<IeCellInfoUTRA_TDD_r10>(list);
        }
    }
}
