namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    /// <summary> IE PagingRecord2List_r5 &lt;br&gt; 3GPP TS 25.331 11.16.0  10.3.7.59b </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable()] 
    public class IePagingRecord2List_r5 
    {
        private ReadOnlyCollection<IePagingRecord2_r5> m__sequence_1;

        /// <summary> size of _sequence_1</summary>
        public byte _sequence_1_size { 
            get;
            internal set;
        }

        /// <summary> sequence: 1...8 elements</summary>
        public ReadOnlyCollection<IePagingRecord2_r5> _sequence_1 { 
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IePagingRecord2_r5>(new List<IePagingRecord2_r5>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        /// <summary> Decode </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
            int listCapacity;
            if (8 < _sequence_1_size)
                listCapacity = 8;
            else
                listCapacity = _sequence_1_size;
            var __sequence_1 = new List<IePagingRecord2_r5>(listCapacity);
            for (int __sequence_1_index = 0; __sequence_1_index < 8 && __sequence_1_index < _sequence_1_size; __sequence_1_index++)
            {
                var __sequence_1_item = new IePagingRecord2_r5();
                __sequence_1_item.Decode(frame, cursor, context);
                __sequence_1.Add(__sequence_1_item);
            }
            _sequence_1 = new ReadOnlyCollection<IePagingRecord2_r5>(__sequence_1);
        }
    }
}
