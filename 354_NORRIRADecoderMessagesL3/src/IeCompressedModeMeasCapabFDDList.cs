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
    public class IeCompressedModeMeasCapabFDDList
    {
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeCompressedModeMeasCapabFDD> m__sequence_1;
        public ReadOnlyCollection<IeCompressedModeMeasCapabFDD> _sequence_1 
        { 
            get
            {
                if(m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabFDD>(new List<IeCompressedModeMeasCapabFDD>());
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
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
             int sizeOfSequence1 = (_sequence_1_size>8)?8: _sequence_1_size;
             List<IeCompressedModeMeasCapabFDD> seqT_sequence_1 = new List<IeCompressedModeMeasCapabFDD>(sizeOfSequence1);
            for(int i=0 ; i < Math.Min(8, (int)_sequence_1_size); i++)
            {
                var item = new IeCompressedModeMeasCapabFDD();
                item.Decode(frame, cursor, context);
                seqT_sequence_1.Add(item);
             }
            _sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabFDD>(seqT_sequence_1);
        }
    }
}
