namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// Information Element "SIG_ENCRYPT_SUP"
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSIG_ENCRYPT_SUP 
    {
        /// <summary>
        /// Field "CMEA"
        /// </summary>
        public byte CMEA
        {
            get { return this.m_cMEA; }
            internal set { this.m_cMEA = value; }
        }
        private byte m_cMEA;
        
        /// <summary>
        /// Field "ECMEA"
        /// </summary>
        public byte ECMEA
        {
            get { return this.m_eCMEA; }
            internal set { this.m_eCMEA = value; }
        }
        private byte m_eCMEA;
        
        /// <summary>
        /// Field "REA"
        /// </summary>
        public byte REA
        {
            get { return this.m_rEA; }
            internal set { this.m_rEA = value; }
        }
        private byte m_rEA;
        
        /// <summary>
        /// Field "RESERVED"
        /// </summary>
        public byte RESERVED
        {
            get { return this.m_rESERVED; }
            internal set { this.m_rESERVED = value; }
        }
        private byte m_rESERVED;
        
        /// <summary>
        /// Decode from bitstream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Read CMEA
            this.CMEA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            // Read ECMEA
            this.ECMEA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            // Read REA
            this.REA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            // Read RESERVED
            this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }
}
