using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
    #region DL-MAP Encoding data HARQ IR

    /// <summary>
    /// Represents information element DL-MAP Encoding data - HARQ Chase else IR of Air Interface for Mobile Broadband Wireless Access Systems (MBWAS)
    /// with Sequence Number: 319
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapEncodingDataHarqIr
    {
        #region Fields

        private ushort m_ackChIndex;
        private ushort m_numEp;
        private ushort m_numSch;
        private ushort m_spid;
        private ushort m_acid;
        private byte m_aiSn;
        #endregion

        #region Properties

        /// <summary>
        /// Acknowledgment channel index
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort AckChIndex
        {
            get
            {
                return m_ackChIndex;
            }
            internal set
            {
                m_ackChIndex = value;
            }
        }

        /// <summary>
        /// Number of symbols
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort NumEp
        {
            get
            {
                return m_numEp;
            }
            internal set
            {
                m_numEp = value;
            }
        }

        /// <summary>
        /// Number of sub-channels
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort NumSch
        {
            get
            {
                return m_numSch;
            }
            internal set
            {
                m_numSch = value;
            }
        }

        /// <summary>
        /// SPID
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort Spid
        {
            get
            {
                return m_spid;
            }
            internal set
            {
                m_spid = value;
            }
        }

        /// <summary>
        /// ACID
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort Acid
        {
            get
            {
                return m_acid;
            }
            internal set
            {
                m_acid = value;
            }
        }

        /// <summary>
        /// AI_SN
        /// Value Range: 0 to 1, Unit: Not Applicable
        /// </summary>
        public byte AiSn
        {
            get
            {
                return m_aiSn;
            }
            internal set
            {
                m_aiSn = value;
            }
        }

 

        #endregion

        #region Methods
        /// <summary>
        /// This method performs parsing of binary data to extract information for DL-MAP Encoding data HARQ IR IE
        /// </summary>
        /// <param name = "frame" > object containing data to be parsed</param>
        /// <param name = "cursor" >object maintaining current parsing index</param>
        /// <param name = "context" >object containing context of current message</param>
        /// <remarks>DL-MAP Encoding data - HARQ Chase else IR of this IE</remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Ack channel index is coded on 16 bits
            AckChIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Number of symbols is coded on 16 bits
            NumEp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Number of sub-channels is coded on 16 bits
            NumSch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // SPID is coded on 16 bits
            Spid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // ACID is coded on 16 bits
            Acid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // AI_SN is coded on 8 bits
            AiSn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
    #endregion
}
