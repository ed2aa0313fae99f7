using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeCommon_E_RNTI_Info
    {
        public ushort _sequence_1_size { get; internal set;}

        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        public ReadOnlyCollection<_sequence_1Element> _sequence_1 
        {
            get 
            {
                if(m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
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
            _sequence_1_size = (ushort)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1);
            var list___sequence_1 = new List<_sequence_1Element>((_sequence_1_size > 256) ? 256 : _sequence_1_size);
            for (int i = 0; i < 256 && i < _sequence_1_size; i++)
            {
                var element___sequence_1 = new _sequence_1Element();
                element___sequence_1.Decode(frame, cursor, context);
                list___sequence_1.Add(element___sequence_1);
            }
            _sequence_1 = new ReadOnlyCollection<_sequence_1Element>(list___sequence_1);
            
        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class _sequence_1Element
        {
            public IeE_RNTI starting_E_RNTI { get; internal set; }

            public byte number_of_group { get; internal set; }

            public byte number_of_ENRTI_per_group { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var starting_E_RNTI = new IeE_RNTI();
                starting_E_RNTI.Decode(frame, cursor, context);
                this.starting_E_RNTI = starting_E_RNTI;

                number_of_group = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            
                number_of_ENRTI_per_group = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
            
            }

        }
    }
}
