using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRLC_TupMeasurementReportFormat3
    {
        byte m_length;
        ushort m_sir;
        ushort m_sirTarget;

        public byte Length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        public ushort SIR
        {
            get { return m_sir; }
            internal set { m_sir = value; }
        }

        public ushort SIRTarget
        {
            get { return m_sirTarget; }
            internal set { m_sirTarget = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = frame.Data.ToByteBigEndian(cursor);
            if (Length < 4 || Length > 4)
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 29093), Length, gnga8s.qfuvok("", 19249), cursor.BitPosition - 8, cursor.BitPosition - 1);
            cursor.PushBitLimit(Length * 8);
            try
            {
                SIR = frame.Data.ToUInt16BigEndian(cursor);
                SIRTarget = frame.Data.ToUInt16BigEndian(cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
