namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeMBMS_CurrentCell_SCCPCHList_r6
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        ReadOnlyCollection<IeMBMS_CurrentCell_SCCPCH_r6> m__sequence_1;
        public ReadOnlyCollection<IeMBMS_CurrentCell_SCCPCH_r6> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeMBMS_CurrentCell_SCCPCH_r6>(new List< IeMBMS_CurrentCell_SCCPCH_r6 >());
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
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int sequence_1ListLength = _sequence_1_size > 16 ? 16 : _sequence_1_size;
            List< IeMBMS_CurrentCell_SCCPCH_r6 > sequence_1ListTmp = new List< IeMBMS_CurrentCell_SCCPCH_r6 >(sequence_1ListLength);
            for (int sequence_1ListLoopIndex = 0; sequence_1ListLoopIndex < 16 && sequence_1ListLoopIndex < _sequence_1_size; sequence_1ListLoopIndex++)
            {
                IeMBMS_CurrentCell_SCCPCH_r6 ieMBMS_CurrentCell_SCCPCH_r6Temp = new IeMBMS_CurrentCell_SCCPCH_r6();
                ieMBMS_CurrentCell_SCCPCH_r6Temp.Decode(frame, cursor, context);
                sequence_1ListTmp.Add(ieMBMS_CurrentCell_SCCPCH_r6Temp);
            }
            _sequence_1 = new ReadOnlyCollection<IeMBMS_CurrentCell_SCCPCH_r6>(sequence_1ListTmp);
        }

    }

}  // end of namespace NORRIRA.Decoder.Messages.L3
