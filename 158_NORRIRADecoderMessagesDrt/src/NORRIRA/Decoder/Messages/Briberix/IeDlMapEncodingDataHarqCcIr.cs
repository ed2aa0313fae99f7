using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
    #region DL-MAP Encoding data HARQ CC-IR

    /// <summary>
    /// Represents information element DL-MAP Encoding data - HARQ Chase else IR of Air Interface for Mobile Broadband Wireless Access Systems (MBWAS)
    /// with Sequence Number: 317
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapEncodingDataHarqCcIr
    {
        #region Fields

        private ushort m_ackChIndex;
        private ushort m_diuc;
        private IeRepCodingIndType m_repCodingInd;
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
        /// Diuc
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort Diuc
        {
            get
            {
                return m_diuc;
            }
            internal set
            {
                m_diuc = value;
            }
        }

        /// <summary>
        /// IE REP_CODING_IND_TYPE
        /// </summary>
        public IeRepCodingIndType RepCodingInd
        {
            get
            {
                return m_repCodingInd;
            }
            internal set
            {
                m_repCodingInd = value;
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
        /// This method performs parsing of binary data to extract information for DL-MAP Encoding data HARQ CC IR IE
        /// </summary>
        /// <param name = "frame" > object containing data to be parsed</param>
        /// <param name = "cursor" >object maintaining current parsing index</param>
        /// <param name = "context" >object containing context of current message</param>
        /// <remarks>DL-MAP Encoding data - HARQ Chase else IR of this IE</remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Ack channel index is coded on 16 bits
            AckChIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // DIUC is coded on 16 bits
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Decode rep_coding_ind
            IeRepCodingIndType ie_rep_coding_ind = new IeRepCodingIndType();
            ie_rep_coding_ind.Decode(frame, cursor, context);
            RepCodingInd = ie_rep_coding_ind;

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
