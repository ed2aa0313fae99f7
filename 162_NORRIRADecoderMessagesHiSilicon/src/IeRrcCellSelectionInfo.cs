namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRrcCellSelectionInfo
    {
        private byte m_intraFreqResel;
        private sbyte m_qRxlevMin;
        private sbyte m_qRxlevMinOffset;
        private sbyte m_pMax;
        private short m_qqualMin;
        private short m_qqualMinOffset;

        public byte IntraFreqResel
        {
            get
            {
                return m_intraFreqResel;
            }

            internal set
            {
                m_intraFreqResel = value;
            }
        }

        public sbyte QRxlevMin
        {
            get
            {
                return m_qRxlevMin;
            }

            internal set
            {
                m_qRxlevMin = value;
            }
        }

        public sbyte QRxlevMinOffset
        {
            get
            {
                return m_qRxlevMinOffset;
            }

            internal set
            {
                m_qRxlevMinOffset = value;
            }
        }

        public sbyte PMax
        {
            get
            {
                return m_pMax;
            }

            internal set
            {
                m_pMax = value;
            }
        }

        public short QqualMin
        {
            get
            {
                return m_qqualMin;
            }

            internal set
            {
                m_qqualMin = value;
            }
        }

        public short QqualMinOffset
        {
            get
            {
                return m_qqualMinOffset;
            }

            internal set
            {
                m_qqualMinOffset = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IntraFreqResel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.IntraFreqResel > 1)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 15195), this.IntraFreqResel, gnga8s.qfuvok("", 50138), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            QRxlevMin = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            QRxlevMinOffset = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            PMax = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            QqualMin = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            QqualMinOffset = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }
}
