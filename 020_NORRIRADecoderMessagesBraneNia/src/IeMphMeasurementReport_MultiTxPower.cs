using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMphMeasurementReport_MultiTxPower
    {
        private IeTvpLength1_3 m_IeiLength;
        private ReadOnlyCollection<byte> m_TxPower = null;

        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return m_IeiLength;
            }
            internal set
            {
                m_IeiLength = value;
            }
        }

        public ReadOnlyCollection<byte> TxPower
        {
            get
            {
                if (m_TxPower == null)
                {
                    m_TxPower = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_TxPower;
            }
            internal set
            {
                m_TxPower = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                IeTvpLength1_3 v = new IeTvpLength1_3();
                v.Decode(frame, cursor, context);
                IeiLength = v;
            }

            cursor.PushBitLimit(IeiLength.Length * 8);
            try
            {
                List<byte> v = new List<byte>(8);
                for (int i = 0; i < 8 && cursor.BitsLeft > 7; i++)
                {
                    v.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                TxPower = new ReadOnlyCollection<byte>(v);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
