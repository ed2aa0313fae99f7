namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Collections.ObjectModel;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNewIntraFreqCellList_r9
    {
        public byte @_sequence_1_size
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<IeNewIntraFreqCell_r9> m__sequence_1;
        public ReadOnlyCollection<IeNewIntraFreqCell_r9> @_sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCell_r9>(new List<IeNewIntraFreqCell_r9>());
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
            @_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            
            List<IeNewIntraFreqCell_r9> new_sequence_1 = new List<IeNewIntraFreqCell_r9>(@_sequence_1_size > 32 ? 32 : @_sequence_1_size);
            for (int i = 0; i < 32 && i < @_sequence_1_size; i++)
            {
                IeNewIntraFreqCell_r9 _tmp = new IeNewIntraFreqCell_r9();
                _tmp.Decode(frame, cursor, context);
                new_sequence_1.Add(_tmp);
            }
            @_sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCell_r9>(new_sequence_1);
        }
    }
}
