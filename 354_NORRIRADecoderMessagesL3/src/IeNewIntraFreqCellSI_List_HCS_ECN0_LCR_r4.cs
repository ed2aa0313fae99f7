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
    public class IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4
    {
        public byte @_sequence_1_size
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4> m__sequence_1;
        public ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4> @_sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4>(new List<IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4>());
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
            
            List<IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4> new_sequence_1 = new List<IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4>(@_sequence_1_size > 32 ? 32 : @_sequence_1_size);
            for (int i = 0; i < 32 && i < @_sequence_1_size; i++)
            {
                IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4 _tmp = new IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4();
                _tmp.Decode(frame, cursor, context);
                new_sequence_1.Add(_tmp);
            }
            @_sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4>(new_sequence_1);
        }
    }
}
