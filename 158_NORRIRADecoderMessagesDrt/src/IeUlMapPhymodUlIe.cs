using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// A PHYMOD_UL message which supports transmission of the PUSC preamble on demand.
    /// </summary>
    /// <remarks>
    /// EMPL-P802-16Rev2-2004
    /// and
    /// 802.16-2004-REV2-CD-web
    /// </remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUlMapPhymodUlIe
    {
        #region Constructors

        public IeUlMapPhymodUlIe()
        {
        }
        #endregion //Constructors  
        #region Fields

        private ushort m_cid;
        private ushort m_uiuc;
        private ushort m_extendedUiuc;
        private ushort m_length;
        private byte m_timeShiftedPreamble;
        private ushort m_premableShiftIndex;
        private byte m_pilotPatternApplied;
        private IePilotPatternType m_pilotPatternIndex;

        #endregion

        #region Properties

        /// <summary>
        /// CID of 0xFFFF (Broadcast) is assigned when using Extended UIUC of 3
        /// </summary>
        public ushort Cid { get { return m_cid; } internal set { m_cid = value; } }

        /// <summary>
        /// PHMOD UL indicated by UIUC of 12.
        /// </summary>
        public ushort Uiuc { get { return m_uiuc; } internal set { m_uiuc = value; } }

        /// <summary>
        /// Extended UIUC of 3.
        /// </summary>
        public ushort ExtendedUiuc { get { return m_extendedUiuc; } internal set { m_extendedUiuc = value; } }

        /// <summary>
        /// Length of the IE.
        /// </summary> 
        public ushort Length { get { return m_length; } internal set { m_length = value; } }

        /// <summary>
        /// Time shifted preamble indicator.
        /// </summary>
        public byte TimeShiftedPreamble { get { return m_timeShiftedPreamble; } internal set { m_timeShiftedPreamble = value; } }

        /// <summary>
        /// See P802_16Rev02-2004::Table 322 - "UL MAP Information Elements"
        /// </summary>
        public ushort PremableShiftIndex
        {
            get
            {
                return m_premableShiftIndex;
            }
            internal set
            {
                m_premableShiftIndex = value;
            }
        }

        /// <summary>
        /// See P802_16Rev02-2004::Table 322 - "UL MAP Information Elements"
        /// </summary>
        public byte PilotPatternApplied { get { return m_pilotPatternApplied; } internal set { m_pilotPatternApplied = value; } }

        /// <summary>
        /// See P802_16Rev02-2004::Table 322 - "UL MAP Information Elements"
        /// </summary>
        public IePilotPatternType PilotPatternIndex { get { return m_pilotPatternIndex; } internal set { m_pilotPatternIndex = value; } }
        #endregion //Properties

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedUiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TimeShiftedPreamble = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PremableShiftIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PilotPatternApplied = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            var pilotPatternIndex = new IePilotPatternType();
            pilotPatternIndex.Decode(frame, cursor, context);
            PilotPatternIndex = pilotPatternIndex;
        }

        #endregion //Methods
    }
}
