using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IePELVAVEL_AccessClassBarredList
    {
        private ReadOnlyCollection<AccessClassBarred> m__sequence_1;
        public ReadOnlyCollection<AccessClassBarred> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<AccessClassBarred>(new List<AccessClassBarred>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var _sequence_1_list = new List<AccessClassBarred>(10);

            for (int i = 0; i < 10; ++i)
            {
                _sequence_1_list.Add((AccessClassBarred)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _sequence_1 = new ReadOnlyCollection<AccessClassBarred>(_sequence_1_list);
        }
    }
}
