using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
    #region UL-MAP Non collaborative SM data

    /// <summary>
    /// Represents information element UL-MAP Non collaborative SM data of Air Interface for Mobile Broadband Wireless Access Systems (MBWAS)
    /// with Sequence Number: 330
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapNonCollaborativeSmData
    {
        #region Fields

        private ushort m_cid;
        private ushort m_uiuc;
        private byte m_sm;
        #endregion

        #region Properties

        /// <summary>
        /// Cid
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort Cid
        {
            get
            {
                return m_cid;
            }
            internal set
            {
                m_cid = value;
            }
        }

        /// <summary>
        /// Uiuc
        /// Value Range: 0 to 65535, Unit: Not Applicable
        /// </summary>
        public ushort Uiuc
        {
            get
            {
                return m_uiuc;
            }
            internal set
            {
                m_uiuc = value;
            }
        }

        /// <summary>
        /// SM
        /// Value Range: 0 to 255, Unit: Not Applicable
        /// </summary>
        public byte Sm
        {
            get
            {
                return m_sm;
            }
            internal set
            {
                m_sm = value;
            }
        }


        #endregion
        #region Methods
        /// <summary>
        /// This method performs parsing of binary data to extract information for UL-MAP Non collaborative SM data IE
        /// </summary>
        /// <param name = "frame" > object containing data to be parsed</param>
        /// <param name = "cursor" >object maintaining current parsing index</param>
        /// <param name = "context" >object containing context of current message</param>
        /// <remarks>UL-MAP Non collaborative SM data of this IE</remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // CID is coded on 16 bits
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // UIUC is coded on 16 bits
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // SM is coded on 8 bits
            Sm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
    #endregion
}
