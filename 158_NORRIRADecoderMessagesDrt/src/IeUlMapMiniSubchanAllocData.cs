using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Resources;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Mini Subchannel Allocation Data
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapMiniSubchanAllocData
    {
        private UInt16 m_cid;
        private UInt16 m_uiuc;
        private IeRepCodingIndType m_repCodingInd;

        /// <summary>
        /// Client ID of the MS with the resource location referenced in the Anchor.
        /// </summary>
        public UInt16 Cid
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
        /// Maps the index to the Uplink Interval Usage Code which shall also hold the Sleep Mode traffic indication information.
        /// </summary>
        public UInt16 Uiuc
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
        /// Interpretation of the Repetition Coding Indication field is given in Table 489 1.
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
        /// Decodes mini subchannel allocation data.
        /// </summary>
        /// <param name="frame">Data frame.</param>
        /// <param name="cursor">Cursor pointing to current position in data frame.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeRepCodingIndType repCodingInd;
            repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            RepCodingInd = repCodingInd;
        }

    }
}
