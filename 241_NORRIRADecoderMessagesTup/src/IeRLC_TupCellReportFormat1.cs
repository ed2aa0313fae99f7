using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRLC_TupCellReportFormat1
    {
        byte m_length;
        ushort m_uarfcnDl;
        ushort m_primaryScramblingCode;
        IeLocationAreaIdentification m_plmnLac;
        byte m_rac;
        IeTupWcdmaCellIdentity m_cellId;
        public byte Length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        public ushort UarfcnDl
        {
            get { return m_uarfcnDl; }
            internal set { m_uarfcnDl = value; }
        }

        public ushort PrimaryScramblingCode
        {
            get { return m_primaryScramblingCode; }
            internal set { m_primaryScramblingCode = value; }
        }

        public IeLocationAreaIdentification plmn_lac
        {
            get { return m_plmnLac; }
            internal set { m_plmnLac = value; }
        }

        public byte Rac
        {
            get { return m_rac; }
            internal set { m_rac = value; }
        }

        public IeTupWcdmaCellIdentity CellId
        {
            get { return m_cellId; }
            internal set { m_cellId = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = frame.Data.ToByteBigEndian(cursor);

            if (Length > 14 || Length < 14)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 29093), Length, gnga8s.qfuvok("", 16058), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit(Length * 8);
            try
            {
                UarfcnDl = frame.Data.ToUInt16BigEndian(cursor);

                PrimaryScramblingCode = frame.Data.ToUInt16BigEndian(cursor);

                if (PrimaryScramblingCode > 511)
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 31912), PrimaryScramblingCode, gnga8s.qfuvok("", 54287), (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }

                IeLocationAreaIdentification ieLocationAreaIdentification = new IeLocationAreaIdentification();
                ieLocationAreaIdentification.Decode(frame, cursor, context);
                plmn_lac = ieLocationAreaIdentification;

                Rac = frame.Data.ToByteBigEndian(cursor);

                IeTupWcdmaCellIdentity ieTupWcdmaCellIdentity = new IeTupWcdmaCellIdentity();
                ieTupWcdmaCellIdentity.Decode(frame, cursor, context);
                CellId = ieTupWcdmaCellIdentity;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

    }
}
