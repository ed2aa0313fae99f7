namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// IeUlChannelMapping_LogicalChannel
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeUlChannelMapping_LogicalChannel
    {
        #region Data Members
        private byte m_rbId;
        private byte m_rlcId;
        private byte m_rlcMode;
        private byte m_rrcLogChanId;
        private byte m_logChanType;
        #endregion

        #region Public Properties

        public byte RbId
        {
            get 
            {
                return m_rbId;
            }
            internal set 
            {
                m_rbId = value; 
            }
        }
        
        public byte RlcId
        {
            get 
            {
                return m_rlcId;
            }
            internal set 
            {
                m_rlcId = value; 
            }
        }
        
        public byte RlcMode
        {
            get 
            {
                return m_rlcMode;
            }
            internal set 
            {
                m_rlcMode = value; 
            }
        }
        
        public byte RrcLogChanId
        {
            get 
            {
                return m_rrcLogChanId;
            }
            internal set 
            {
                m_rrcLogChanId = value; 
            }
        }
        
        public byte LogChanType
        {
            get 
            {
                return m_logChanType;
            }
            internal set 
            {
                m_logChanType = value; 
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
            RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (RbId > 31)
            {
                context.AddRangeFaultWarning("RbId", RbId, "0 .. 31", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            RlcId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (RlcId > 21)
            {
                context.AddRangeFaultWarning("RlcId", RlcId, "0 .. 21", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            RlcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RrcLogChanId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if ((RrcLogChanId < 1) || (RrcLogChanId > 15))
            {
                context.AddRangeFaultWarning("RrcLogChanId", RrcLogChanId, "1 .. 15", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            LogChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
