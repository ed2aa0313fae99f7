#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.L3
{
    
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGSM_PriorityInfoList
    {
        private ReadOnlyCollection<IeGSM_PriorityInfo> m__sequence_1;
        
        public byte _sequence_1_size { get; internal set; }
        
        public ReadOnlyCollection<IeGSM_PriorityInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<IeGSM_PriorityInfo>(new List<IeGSM_PriorityInfo>());
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #pragma warning disable 219
            _sequence_1_size = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            {
                var misscount0 = 0;
                var decoded0 = 0;
                var source0 = (Int32)(_sequence_1_size);
                var ignore0 = 16;
                var remainder0 = ((source0 < 0) ? 0 : source0);
                var list0 = new List<IeGSM_PriorityInfo>((decoded0 = (((remainder0 > ignore0) ? ignore0 : remainder0) - misscount0)));
                var iterations0 = ((remainder0 > ignore0) ? ignore0 : remainder0);
                for (var iteration0 = 0; iteration0 < iterations0; ++iteration0)
                {
                    var repeated0 = new IeGSM_PriorityInfo();
                    repeated0.Decode(frame, cursor, context);
                    list0.Add(repeated0);
                }
                _sequence_1 = new ReadOnlyCollection<IeGSM_PriorityInfo>(list0);
            }
            #pragma warning restore 219
        }
    }
}
#pragma warning restore 1591
