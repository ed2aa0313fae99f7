using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmNeighborCellInfo
    {
        private ushort m_bcchArfcn;
        private ushort m_bsic;
        private FrequencyBand m_frequencyBand;
        private short m_rxLevel;
        private short m_c1;
        private short m_c2;
        private short m_c31;
        private short m_c32;
        public ushort BcchArfcn
        {
            get
            {
                return m_bcchArfcn;
            }
            internal set
            {
                m_bcchArfcn = value;
            }
        }
        public ushort Bsic
        {
            get
            {
                return m_bsic;
            }
            internal set
            {
                m_bsic = value;
            }
        }
        public FrequencyBand FrequencyBand
        {
            get
            {
                return m_frequencyBand;
            }
            internal set
            {
                m_frequencyBand = value;
            }
        }
        public short RxLevel
        {
            get
            {
                return m_rxLevel;
            }
            internal set
            {
                m_rxLevel = value;
            }
        }
        public short C1
        {
            get
            {
                return m_c1;
            }
            internal set
            {
                m_c1 = value;
            }
        }
        public short C2
        {
            get
            {
                return m_c2;
            }
            internal set
            {
                m_c2 = value;
            }
        }
        public short C31
        {
            get
            {
                return m_c31;
            }
            internal set
            {
                m_c31 = value;
            }
        }
        public short C32
        {
            get
            {
                return m_c32;
            }
            internal set
            {
                m_c32 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int band;
            BcchArfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (BcchArfcn > 1023) 
            {  context.AddRangeFaultWarning(gnga8s.qfuvok("", 12361), BcchArfcn, gnga8s.qfuvok("", 54060), cursor.BitPosition - 16, cursor.BitPosition - 1); }

            Bsic = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (Bsic > 77) 
            {  context.AddRangeFaultWarning(gnga8s.qfuvok("", 29197), Bsic, gnga8s.qfuvok("", 33688), cursor.BitPosition - 16, cursor.BitPosition - 1); }
            
            band = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            this.FrequencyBand = (FrequencyBand)band;

            RxLevel = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (RxLevel < -110 || RxLevel > -47) 
            {   context.AddRangeFaultWarning(gnga8s.qfuvok("", 45185), RxLevel, gnga8s.qfuvok("", 19643), cursor.BitPosition - 16, cursor.BitPosition - 1); }

            C1 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            C2 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            C31 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            C32 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
           
        }
    }
}
