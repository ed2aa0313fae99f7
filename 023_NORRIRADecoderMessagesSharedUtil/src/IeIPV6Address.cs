using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIPV6Address
    {
        #region Fields
        private UInt16 m_address1;
        private UInt16 m_address2;
        private UInt16 m_address3;
        private UInt16 m_address4;
        private UInt16 m_address5;
        private UInt16 m_address6;
        private UInt16 m_address7;
        private UInt16 m_address8;
        #endregion

        public UInt16 address1
        {
            get { return this.m_address1; }
            internal set { this.m_address1 = value; }
        }

        public UInt16 address2
        {
            get { return this.m_address2; }
            internal set { this.m_address2 = value; }
        }

        public UInt16 address3
        {
            get { return this.m_address3; }
            internal set { this.m_address3 = value; }
        }

        public UInt16 address4
        {
            get { return this.m_address4; }
            internal set { this.m_address4 = value; }
        }

        public UInt16 address5
        {
            get { return this.m_address5; }
            internal set { this.m_address5 = value; }
        }

        public UInt16 address6
        {
            get { return this.m_address6; }
            internal set { this.m_address6 = value; }
        }

        public UInt16 address7
        {
            get { return this.m_address7; }
            internal set { this.m_address7 = value; }
        }

        public UInt16 address8
        {
            get { return this.m_address8; }
            internal set { this.m_address8 = value; }
        }

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.address1 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.address2 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.address3 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.address4 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.address5 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.address6 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.address7 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.address8 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
