namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDNSFlags
    {
        private Byte m_resp;
        private Byte m_opcode;
        private Byte m_aA;
        private Byte m_tC;
        private Byte m_rD;
        private Byte m_rA;
        private Byte m_z;
        private Byte m_aD;
        private Byte m_cD;
        private Byte m_rCode;

        public Byte Resp
        {
            get { return m_resp; }
            internal set { m_resp = value; }
        }

        public Byte Opcode
        {
            get { return m_opcode; }
            internal set { m_opcode = value; }
        }

        public Byte AA
        {
            get { return m_aA; }
            internal set { m_aA = value; }
        }

        public Byte TC
        {
            get { return m_tC; }
            internal set { m_tC = value; }
        }

        public Byte RD
        {
            get { return m_rD; }
            internal set { m_rD = value; }
        }

        public Byte RA
        {
            get { return m_rA; }
            internal set { m_rA = value; }
        }

        public Byte Z
        {
            get { return m_z; }
            internal set { m_z = value; }
        }

        public Byte AD
        {
            get { return m_aD; }
            internal set { m_aD = value; }
        }

        public Byte CD
        {
            get { return m_cD; }
            internal set { m_cD = value; }
        }

        public Byte RCode
        {
            get { return m_rCode; }
            internal set { m_rCode = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Resp = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Opcode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            AA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Z = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            CD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
