namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// Information Element "HOOK_STATUS"
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHOOK_STATUS 
    {
        /// <summary>
        /// Field "HOOK_STATUS"
        /// </summary>
        public byte HOOK_STATUS
        {
            get { return this.m_hOOK_STATUS; }
            internal set { this.m_hOOK_STATUS = value; }
        }
        private byte m_hOOK_STATUS;
        
        /// <summary>
        /// Decode from bitstream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Read HOOK_STATUS
            this.HOOK_STATUS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
