namespace NORRIRA.Decoder.Messages.Qualcomm
{
 
    using System;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// IeQualcommMacHeaderItem
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeQualcommMacHeaderItem
    {
        #region Data Members
        private byte m_sID;
        private byte m_n;
        private byte m_f;
        #endregion

        #region Public Properties

        public byte SID
        {
            get 
            {
                return m_sID;
            }
            internal set 
            {
                m_sID = value; 
            }
        }
        
        public byte N
        {
            get 
            {
                return m_n;
            }
            internal set 
            {
                m_n = value; 
            }
        }
        
        public byte F
        {
            get 
            {
                return m_f;
            }
            internal set 
            {
                m_f = value; 
            }
        }
        #endregion
    
        #region Operations

        /// <summary>
        /// Decodes the specified frame buffer.
        /// </summary>
        /// <param name="frame">Data frame to decode.</param>
        /// <param name="cursor">Cursor object to start decoding within the
        /// supplied frame.  Updated upon completion of the decode.</param>
        /// <param name="context">Decoder context for shared information.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SID = (byte)DataBitConverter.ToUInt32RightAligned(frame.Data, cursor, 3);
            N = (byte)DataBitConverter.ToUInt32RightAligned(frame.Data, cursor, 7);
            F = (byte)DataBitConverter.ToUInt32RightAligned(frame.Data, cursor, 1);
        }

        #endregion
    }
}
