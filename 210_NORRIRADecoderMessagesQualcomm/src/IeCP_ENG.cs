namespace NORRIRA.Decoder.Messages.Qualcomm
{
 
    using System;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// IeCP_ENG
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCP_ENG
    {
        #region Data Members
        private UInt16 m_cP_ENG_raw;
        private int m_cP_ENG_dBx100;
        #endregion

        #region Public Properties

        public UInt16 CP_ENG_raw
        {
            get 
            {
                return m_cP_ENG_raw;
            }
            internal set 
            {
                m_cP_ENG_raw = value; 
            }
        }
        
        public int CP_ENG_dBx100
        {
            get 
            {
                return m_cP_ENG_dBx100;
            }
            internal set 
            {
                m_cP_ENG_dBx100 = value; 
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
            CP_ENG_raw = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (CP_ENG_raw != 0)
            {
                CP_ENG_dBx100 = Convert.ToInt32((10 * Math.Log10(CP_ENG_raw / 65536.0)) * 100);
            }
            else
            {
                CP_ENG_dBx100 = -5000;
            }
        }

        #endregion
    }
}
