using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable][GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_SAI_InterFreqList_r11 
    {
        private byte m__sequence_1_size;
        private ReadOnlyCollection<IeMBMS_SAI_InterFreq_r11> m__sequence_1;
    
        /// <summary>
        /// Property _sequence_1_size.
        /// </summary>
        public byte  _sequence_1_size
        {
            get 
            {
                return this.m__sequence_1_size;
            }
            internal set
            {
                this.m__sequence_1_size = value;
            }
        }
    
        /// <summary>
        /// Property _sequence_1.
        /// </summary>
        public ReadOnlyCollection<IeMBMS_SAI_InterFreq_r11>  _sequence_1
        {
            get 
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeMBMS_SAI_InterFreq_r11>(new List<IeMBMS_SAI_InterFreq_r11>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
    
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int count = this._sequence_1_size > 8 ? 8 : this._sequence_1_size;
            List<IeMBMS_SAI_InterFreq_r11> temp = new List<IeMBMS_SAI_InterFreq_r11>(count);
            for (int i = 0; i < 8 && i < this._sequence_1_size; i++)
            {
                IeMBMS_SAI_InterFreq_r11 _sequence_1 = new IeMBMS_SAI_InterFreq_r11();
                _sequence_1.Decode(frame, cursor, context);
                temp.Add(_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeMBMS_SAI_InterFreq_r11>(temp);
        }
    }
}
