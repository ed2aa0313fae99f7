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
    public class IeGANSSGenericDataList
    {
        public byte @_sequence_1_size
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<IeGANSSGenericData> m__sequence_1;
        public ReadOnlyCollection<IeGANSSGenericData> @_sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeGANSSGenericData>(new List<IeGANSSGenericData>());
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
            @_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            
            List<IeGANSSGenericData> new_sequence_1 = new List<IeGANSSGenericData>(@_sequence_1_size > 8 ? 8 : @_sequence_1_size);
            for (int i = 0; i < 8 && i < @_sequence_1_size; i++)
            {
                IeGANSSGenericData _tmp = new IeGANSSGenericData();
                _tmp.Decode(frame, cursor, context);
                new_sequence_1.Add(_tmp);
            }
            @_sequence_1 = new ReadOnlyCollection<IeGANSSGenericData>(new_sequence_1);
        }
    }
}
