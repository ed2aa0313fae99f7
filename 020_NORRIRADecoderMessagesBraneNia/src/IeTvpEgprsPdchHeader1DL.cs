using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpEgprsPdchHeader1DL
    {
        private byte m_tfi_1;
        private byte m_rRBP;
        private byte m_es_P;
        private byte m_uSF;
        private byte m_bSN1_1;
        private byte m_pR;
        private byte m_tfi_2;
        private byte m_bSN1_2;
        private byte m_bSN2_1;
        private byte m_bSN1_3;
        private byte m_cPS;
        private byte m_bSN2_2;

        public byte TFI_1
        {
            get
            {
                return m_tfi_1;
            }
            internal set
            {
                m_tfi_1 = value;
            }
        }
        public byte RRBP
        {
            get
            {
                return m_rRBP;
            }
            internal set
            {
                m_rRBP = value;
            }
        }
        public byte ES_P
        {
            get
            {
                return m_es_P;
            }
            internal set
            {
                m_es_P = value;
            }
        }
        public byte USF
        {
            get
            {
                return m_uSF;
            }
            internal set
            {
                m_uSF = value;
            }
        }
        public byte BSN1_1
        {
            get
            {
                return m_bSN1_1;
            }
            internal set
            {
                m_bSN1_1 = value;
            }
        }
        public byte PR
        {
            get
            {
                return m_pR;
            }
            internal set
            {
                m_pR = value;
            }
        }
        public byte TFI_2
        {
            get
            {
                return m_tfi_2;
            }
            internal set
            {
                m_tfi_2 = value;
            }
        }
        public byte BSN1_2
        {
            get
            {
                return m_bSN1_2;
            }
            internal set
            {
                m_bSN1_2 = value;
            }
        }
        public byte BSN2_1
        {
            get
            {
                return m_bSN2_1;
            }
            internal set
            {
                m_bSN2_1 = value;
            }
        }
        public byte BSN1_3
        {
            get
            {
                return m_bSN1_3;
            }
            internal set
            {
                m_bSN1_3 = value;
            }
        }
        public byte CPS
        {
            get
            {
                return m_cPS;
            }
            internal set
            {
                m_cPS = value;
            }
        }
        public byte BSN2_2
        {
            get
            {
                return m_bSN2_2;
            }
            internal set
            {
                m_bSN2_2 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TFI_1 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.RRBP = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            this.ES_P = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            this.USF = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            this.BSN1_1 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            this.PR = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            this.TFI_2 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.BSN1_2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.BSN2_1 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
            this.BSN1_3 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.CPS = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            this.BSN2_2 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
        }
    }
}
