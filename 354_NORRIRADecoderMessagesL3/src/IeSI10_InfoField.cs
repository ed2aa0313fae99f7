using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSI10_InfoField
    {
        private ReadOnlyCollection<IeSI10_DifferentialCellInfo> m_nextFrequency;

		#region Properties

        public ReadOnlyCollection<IeSI10_DifferentialCellInfo> nextFrequency
        {
            get
            { 
                if (m_nextFrequency == null)
                {
                    m_nextFrequency = new ReadOnlyCollection<IeSI10_DifferentialCellInfo>(new List<IeSI10_DifferentialCellInfo>());
                }
                return m_nextFrequency; 
            }
            internal set { m_nextFrequency = value; }
        }

		#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<IeSI10_DifferentialCellInfo> listnextFrequency = new List<IeSI10_DifferentialCellInfo>(64);
            for (int i = 0; i < 64 && (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43)); i++)
            {
                IeSI10_DifferentialCellInfo info = new IeSI10_DifferentialCellInfo();
                info.Decode(frame, cursor, context);
                listnextFrequency.Add(info);
            }
            nextFrequency = new ReadOnlyCollection<IeSI10_DifferentialCellInfo>(listnextFrequency);
        }
    }
}
