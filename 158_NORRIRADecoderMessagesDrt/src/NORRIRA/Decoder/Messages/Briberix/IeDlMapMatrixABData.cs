using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
    #region DL-MAP Matrix A&B data

    /// <summary>
    /// Represents information element DL-MAP Matrix A&B data of Air Interface for Mobile Broadband Wireless Access Systems (MBWAS)
    /// with Sequence Number: 337
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMatrixABData
    {
        #region Fields

        private ushort m_rcid;
        private ushort m_diuc;
        private IeRepCodingIndType m_repCodingInd;
        private ushort m_antennaGrpIndex;

        #endregion

        #region Properties

        /// <summary>
        /// Temporary CID
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort Rcid
        {
            get
            {
                return m_rcid;
            }
            internal set
            {
                m_rcid = value;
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
        /// Antenna group index
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort AntennaGrpIndex
        {
            get
            {
                return m_antennaGrpIndex;
            }
            internal set
            {
                m_antennaGrpIndex = value;
            }
        }

 
        #endregion
        #region Methods
        /// <summary>
        /// This method performs parsing of binary data to extract information for DL-MAP Matrix A&B data IE
        /// </summary>
        /// <param name = "frame" > object containing data to be parsed</param>
        /// <param name = "cursor" >object maintaining current parsing index</param>
        /// <param name = "context" >object containing context of current message</param>
        /// <remarks>DL-MAP Matrix A&B data of this IE</remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // RCID is coded on 16 bits
            Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // DIUC is coded on 16 bits
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Decode rep_coding_ind
            IeRepCodingIndType ie_rep_coding_ind = new IeRepCodingIndType();
            ie_rep_coding_ind.Decode(frame, cursor, context);
            RepCodingInd = ie_rep_coding_ind;

            // Antenna group index is coded on 16 bits
            AntennaGrpIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
    #endregion
}
