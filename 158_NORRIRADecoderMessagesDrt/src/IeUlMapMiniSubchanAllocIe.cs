using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// A Mini-Subchannel Allocation IE is a UL-MAP IE which session-based mini-subchannel allocation.
    /// </summary>
    /// <remarks>
    /// See 802.16-2004-REV2-CD-web::Table 339 - "Mini-Subchannel Allocation IE"
    /// </remarks> 
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUlMapMiniSubchanAllocIe
    {
        #region Fields

        private ushort m_cid;
        private ushort m_uiuc;
        private ushort m_extendedUiuc;
        private ushort m_length;
        private ushort m_numMiniSubchan;
        private ushort m_duration;
        private ushort m_numberOfMiniSubchanAllocData;
        private ReadOnlyCollection<IeUlMapMiniSubchanAllocData> m_miniSubchanAllocDataList;

        #endregion

        #region Properties

        /// <summary>
        /// Basic CID of SS
        /// </summary>
        public ushort Cid { get { return m_cid; } internal set { m_cid = value; } }

        /// <summary>
        /// UIUC for Extended UIUC of 1.
        /// </summary>
        public ushort Uiuc { get { return m_uiuc; } internal set { m_uiuc = value; } }

        /// <summary>
        /// Extended UIUC of 1.
        /// </summary>
        public ushort ExtendedUiuc { get { return m_extendedUiuc; } internal set { m_extendedUiuc = value; } }

        /// <summary>
        /// Length of Mini-Subchanel Allocation IE in bytes
        /// </summary>
        public ushort Length { get { return m_length; } internal set { m_length = value; } }

        /// <summary>
        /// Allocated number of mini-subchannel
        /// </summary>
        public ushort NumMiniSubchan { get { return m_numMiniSubchan; } internal set { m_numMiniSubchan = value; } }

        /// <summary>
        /// In frames
        /// </summary>
        public ushort Duration { get { return m_duration; } internal set { m_duration = value; } }

        public ushort numberOfMiniSubchanAllocData { get { return m_numberOfMiniSubchanAllocData; } internal set { m_numberOfMiniSubchanAllocData = value; } }

        public ReadOnlyCollection<IeUlMapMiniSubchanAllocData> MiniSubchanAllocDataList { get { return m_miniSubchanAllocDataList ?? (m_miniSubchanAllocDataList = new ReadOnlyCollection<IeUlMapMiniSubchanAllocData>(new List<IeUlMapMiniSubchanAllocData>())); } internal set { m_miniSubchanAllocDataList = value; } }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedUiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumMiniSubchan = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfMiniSubchanAllocData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var MiniSubchanAllocDataList1 = new List<IeUlMapMiniSubchanAllocData>(numberOfMiniSubchanAllocData);
            for (var i = 0; i < numberOfMiniSubchanAllocData; i++)
            {
                var miniSubchanAllocData = new IeUlMapMiniSubchanAllocData();
                miniSubchanAllocData.Decode(frame, cursor, context);
                MiniSubchanAllocDataList1.Add(miniSubchanAllocData);
            }
            MiniSubchanAllocDataList = new ReadOnlyCollection<IeUlMapMiniSubchanAllocData>(MiniSubchanAllocDataList1);
        }

        #endregion
    }
}
