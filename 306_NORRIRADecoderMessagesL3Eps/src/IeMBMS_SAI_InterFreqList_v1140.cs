using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable][GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_SAI_InterFreqList_v1140 
    {
        private byte m__sequence_1_size;
        private ReadOnlyCollection<IeMBMS_SAI_InterFreq_v1140> m__sequence_1;
    
        /// <summary>
        /// Property _sequence_1Size.
        /// </summary>
        public byte  _sequence_1_size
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
    
        /// <summary>
        /// Property _sequence_1.
        /// </summary>
        public ReadOnlyCollection<IeMBMS_SAI_InterFreq_v1140>  _sequence_1
        {
            get 
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeMBMS_SAI_InterFreq_v1140>(new List<IeMBMS_SAI_InterFreq_v1140>());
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
            int _temp = (_sequence_1_size > 8 ? 8 : _sequence_1_size);
            List<IeMBMS_SAI_InterFreq_v1140> l__sequence_1 = new List<IeMBMS_SAI_InterFreq_v1140>(_temp);
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                IeMBMS_SAI_InterFreq_v1140 l___sequence_1 = new IeMBMS_SAI_InterFreq_v1140();
                l___sequence_1.Decode(frame, cursor, context);
                l__sequence_1.Add(l___sequence_1);
            }
            _sequence_1 = new ReadOnlyCollection<IeMBMS_SAI_InterFreq_v1140>(l__sequence_1);
        }
    }
}
