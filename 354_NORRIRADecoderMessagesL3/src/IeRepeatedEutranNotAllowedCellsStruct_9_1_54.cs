using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    #pragma warning disable

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRepeatedEutranNotAllowedCellsStruct_9_1_54
    {
        public IePcidGroup NotAllowedCells { get; internal set; }

        private ReadOnlyCollection<byte> m_eutranFrequencyIndexArray;
        public ReadOnlyCollection<byte> EutranFrequencyIndexArray
        {
            get
            {
                if (m_eutranFrequencyIndexArray == null)
                {
                    m_eutranFrequencyIndexArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_eutranFrequencyIndexArray;
            }
            internal set
            {
                m_eutranFrequencyIndexArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePcidGroup NotAllowedCellsLocal = new IePcidGroup();
            NotAllowedCellsLocal.Decode(frame, cursor, context);
            NotAllowedCells = NotAllowedCellsLocal;


            List<byte> EutranFrequencyIndexArrayTemp = new List<byte>(64);
            for (int i = 0; (i < 64) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i++)
            {
                EutranFrequencyIndexArrayTemp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
            EutranFrequencyIndexArray = new ReadOnlyCollection<byte>(EutranFrequencyIndexArrayTemp);
        }
    }
}
