namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInterRatGsmPriorityInfo
    {
        private ushort m_arfcn;

        public ushort Arfcn
        {
            get
            {
                return this.m_arfcn;
            }
            internal set
            {
                this.m_arfcn = value;
            }
        }

        private Band m_band;

        public Band Band
        {
            get
            {
                return this.m_band;
            }
            internal set
            {
                this.m_band = value;
            }
        }

        private byte m_priority;

        public byte Priority
        {
            get
            {
                return this.m_priority;
            }
            internal set
            {
                this.m_priority = value;
            }
        }

        private short m_qRxLevMinGsm;

        public short qRxLevMinGsm
        {
            get
            {
                return this.m_qRxLevMinGsm;
            }
            internal set
            {
                this.m_qRxLevMinGsm = value;
            }
        }

        private byte m_ThreshxHigh;

        public byte ThreshxHigh
        {
            get
            {
                return this.m_ThreshxHigh;
            }
            internal set
            {
                this.m_ThreshxHigh = value;
            }
        }

        private byte m_ThreshxLow;

        public byte ThreshxLow
        {
            get
            {
                return this.m_ThreshxLow;
            }
            internal set
            {
                this.m_ThreshxLow = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Arfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Band = (Band)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.Priority = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (this.Priority > 7)
            {
                context.AddRangeFaultWarning("", this.Priority, "", cursor.BitPosition - 8, (cursor.BitPosition - 8) + 7);
            }
            this.qRxLevMinGsm = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if ((this.qRxLevMinGsm < -115) || (this.qRxLevMinGsm > -25))
            {
                context.AddRangeFaultWarning("", this.qRxLevMinGsm, "", cursor.BitPosition - 0x10, (cursor.BitPosition - 0x10) + 15);
            }
            this.ThreshxHigh = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (this.ThreshxHigh > 0x3e)
            {
                context.AddRangeFaultWarning("", this.ThreshxHigh, "", cursor.BitPosition - 8, (cursor.BitPosition - 8) + 7);
            }
            this.ThreshxLow = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (this.ThreshxLow > 0x3e)
            {
                context.AddRangeFaultWarning("", this.ThreshxLow, "", cursor.BitPosition - 8, (cursor.BitPosition - 8) + 7);
            }
        }
    }
}
