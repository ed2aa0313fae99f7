using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpContentArrayInt32 {
        
        private ReadOnlyCollection<int> m_data;

        public ReadOnlyCollection<int> Data {
            get {
                if (m_data == null) {
                    m_data = new ReadOnlyCollection<int>(new List<int>());
                }
                return m_data;
            }
            internal set {
                m_data = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 length) {
            int capacity = length;
            if ((long)length > 65536) {
                capacity = 65536;
            }
            List<int> data = new List<int>(capacity);
            for (int count = 0; count < length; count++)
            {
                if (count >= 65536)
                    break;
                data.Add(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
            }
            Data = new ReadOnlyCollection<int>(data);
        }
    }
}
