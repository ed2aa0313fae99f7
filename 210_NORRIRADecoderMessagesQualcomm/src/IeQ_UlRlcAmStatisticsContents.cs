using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_UlRlcAmStatisticsContents
    {
        private ReadOnlyCollection<IeUlRlcAm_LogicChannel> m_ulRlcAmStatistics_LogicChanArray;
        public byte NumEntUlAm { get; internal set; }
        public ReadOnlyCollection<IeUlRlcAm_LogicChannel> UlRlcAmStatistics_LogicChanArray
        {
            get
            {
                if (m_ulRlcAmStatistics_LogicChanArray == null)
                {
                    m_ulRlcAmStatistics_LogicChanArray = new ReadOnlyCollection<IeUlRlcAm_LogicChannel>(new List<IeUlRlcAm_LogicChannel>());
                }
                return m_ulRlcAmStatistics_LogicChanArray;
            }
            internal set
            {
                m_ulRlcAmStatistics_LogicChanArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode)
        {
            NumEntUlAm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumEntUlAm > 5)
            {
                context.AddRangeFaultWarning(37206, Convert.ToInt64(NumEntUlAm), 703, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            List<IeUlRlcAm_LogicChannel> ulRlcAmStatistics_LogicChanArrayLocal = new List<IeUlRlcAm_LogicChannel>(NumEntUlAm > 5 ? 5 : NumEntUlAm);
            for (int i = 0; i < 5 && i < NumEntUlAm; i++)
            {
                if (cursor.BitsLeft <= 223) { break; }

                IeUlRlcAm_LogicChannel ulRlcAmStatistics_LogicChanArrayTmp = new IeUlRlcAm_LogicChannel();
                ulRlcAmStatistics_LogicChanArrayTmp.Decode(frame, cursor, context, logCode);
                ulRlcAmStatistics_LogicChanArrayLocal.Add(ulRlcAmStatistics_LogicChanArrayTmp);
            }
            this.UlRlcAmStatistics_LogicChanArray = new ReadOnlyCollection<IeUlRlcAm_LogicChannel>(ulRlcAmStatistics_LogicChanArrayLocal);

        }
    }
}
