using System;
using System.CodeDom.Compiler;
using System.Linq;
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
    /// User-related Anchor BS Switch Data
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapAnchorBsSwitchData
    {
        private UInt16 m_reducedCid;
        private UInt16 m_actionCode;
        private UInt16 m_actionTime;
        private UInt16 m_tempBsId;
        private byte m_cqichAllocInd;
        private IeUlMapCqichAllocData m_cqichAllocInfo;

        /// <summary>
        /// Truncated CID to identify the MS
        /// </summary>
        public UInt16 ReducedCid
        {
            get
            {
                
                return m_reducedCid;
            }
            internal set
            {
                
                m_reducedCid = value;
            }
        }

        /// <summary>
        /// Anchor BS Switch Code indicating Hard-Switch or Macro diversity switch (MDD)
        /// </summary>
        public UInt16 ActionCode
        {
            get
            {
                
                return m_actionCode;
            }
            internal set
            {
                
                m_actionCode = value;
            }
        }

        /// <summary>
        /// Indicates the absolute frame number for switching to target anchor BS. Unit: Frame (5 ms)
        /// </summary>
        public UInt16 ActionTime
        {
            get
            {
                
                return m_actionTime;
            }
            internal set
            {
                
                m_actionTime = value;
            }
        }

        /// <summary>
        /// Unique BS Identification within the reduced space for temporary use.
        /// </summary>
        public UInt16 TempBsId
        {
            get
            {
                
                return m_tempBsId;
            }
            internal set
            {
                
                m_tempBsId = value;
            }
        }

        /// <summary>
        /// Indicator to request CQI from Serving/Target anchor BS
        /// </summary>
        public byte CqichAllocInd
        {
            get
            {
                
                return m_cqichAllocInd;
            }
            internal set
            {
                
                m_cqichAllocInd = value;
            }
        }

        /// <summary>
        /// Uplink Allocation Information for CQI transmission.
        /// </summary>
        public IeUlMapCqichAllocData CqichAllocInfo
        {
            get
            {
                
                return m_cqichAllocInfo;
            }
            internal set
            {
                
                m_cqichAllocInfo = value;
            }
        }

        /// <summary>
        /// Decodes user-related anchor BS switch data.
        /// </summary>
        /// <param name="frame">Data frame.</param>
        /// <param name="cursor">Cursor pointing to current position in data frame.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ReducedCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ActionCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ActionTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TempBsId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CqichAllocInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeUlMapCqichAllocData cqichAllocInfo;
            cqichAllocInfo = new IeUlMapCqichAllocData();
            cqichAllocInfo.Decode(frame, cursor, context);
            CqichAllocInfo = cqichAllocInfo;
        }

    }
}
