/*
 * Holds one fixed-layout record of little-endian 16-bit values and fills it from a frame in a
 * single Decode call. Decode reads seven scalar fields, then three lists of exactly six values
 * each, then three more scalars, all from one shared cursor. It consumes 28 values, or 56 bytes,
 * and leaves the cursor just past the record for the caller. Setters are internal, so code outside
 * the assembly can only read the record. The list properties never return null and give an empty
 * collection until Decode has run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// A new instance has every scalar at zero and every list field unset. Decode overwrites all of
    /// them, so calling it again on the same object replaces the earlier values.
    /// </summary>
    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRL_Add
    {
        private ushort m_BitField;
        public ushort BitField
        {
            get { return m_BitField; }
            internal set { m_BitField = value; }
        }
        private ushort m_PrimaryScramblingCode;
        public ushort PrimaryScramblingCode
        {
            get { return m_PrimaryScramblingCode; }
            internal set { m_PrimaryScramblingCode = value; }
        }
        private ushort m_PCPICH_UsageForChannelEst;
        public ushort PCPICH_UsageForChannelEst
        {
            get { return m_PCPICH_UsageForChannelEst; }
            internal set { m_PCPICH_UsageForChannelEst = value; }
        }
        private ushort m_DPCH_FrameOffset;
        public ushort DPCH_FrameOffset
        {
            get { return m_DPCH_FrameOffset; }
            internal set { m_DPCH_FrameOffset = value; }
        }
        private ushort m_SCPICH_ScramblingCode;
        public ushort SCPICH_ScramblingCode
        {
            get { return m_SCPICH_ScramblingCode; }
            internal set { m_SCPICH_ScramblingCode = value; }
        }
        private ushort m_SCPICH_ChannelisationCode;
        public ushort SCPICH_ChannelisationCode
        {
            get { return m_SCPICH_ChannelisationCode; }
            internal set { m_SCPICH_ChannelisationCode = value; }
        }
        private ushort m_NoOfCodes;
        public ushort NoOfCodes
        {
            get { return m_NoOfCodes; }
            internal set { m_NoOfCodes = value; }
        }
        /// <summary>
        /// Left null until Decode assigns it or the getter first runs.
        /// </summary>
        private ReadOnlyCollection<ushort> m_dL_DPDCH_ChCode_BitFieldList = default(ReadOnlyCollection<ushort>);
        public ReadOnlyCollection<ushort> DL_DPDCH_ChCode_BitFieldList
        {
            get
            {
                // Lazy fallback: a caller reading before Decode gets an empty read-only collection
                // instead of null, and that empty instance is cached and returned on later reads.
                if ((m_dL_DPDCH_ChCode_BitFieldList == null))
                {
                    m_dL_DPDCH_ChCode_BitFieldList = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_dL_DPDCH_ChCode_BitFieldList;
            }
            internal set { m_dL_DPDCH_ChCode_BitFieldList = value; }
        }
        /// <summary>
        /// Follows the same null-to-empty rule as DL_DPDCH_ChCode_BitFieldList.
        /// </summary>
        private ReadOnlyCollection<ushort> m_dL_DPDCH_ChCode_SecondaryScramblingCodeList = default(ReadOnlyCollection<ushort>);
        public ReadOnlyCollection<ushort> DL_DPDCH_ChCode_SecondaryScramblingCodeList
        {
            get
            {
                if ((m_dL_DPDCH_ChCode_SecondaryScramblingCodeList == null))
                {
                    m_dL_DPDCH_ChCode_SecondaryScramblingCodeList = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_dL_DPDCH_ChCode_SecondaryScramblingCodeList;
            }
            internal set { m_dL_DPDCH_ChCode_SecondaryScramblingCodeList = value; }
        }
        /// <summary>
        /// Follows the same null-to-empty rule as DL_DPDCH_ChCode_BitFieldList.
        /// </summary>
        private ReadOnlyCollection<ushort> m_dL_DPDCH_ChCode_CodeNumberList = default(ReadOnlyCollection<ushort>);
        public ReadOnlyCollection<ushort> DL_DPDCH_ChCode_CodeNumberList
        {
            get
            {
                if ((m_dL_DPDCH_ChCode_CodeNumberList == null))
                {
                    m_dL_DPDCH_ChCode_CodeNumberList = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_dL_DPDCH_ChCode_CodeNumberList;
            }
            internal set { m_dL_DPDCH_ChCode_CodeNumberList = value; }
        }
        private ushort m_TPC_CombinationIndex;
        public ushort TPC_CombinationIndex
        {
            get { return m_TPC_CombinationIndex; }
            internal set { m_TPC_CombinationIndex = value; }
        }
        private ushort m_SSDT_CellIdentity;
        public ushort SSDT_CellIdentity
        {
            get { return m_SSDT_CellIdentity; }
            internal set { m_SSDT_CellIdentity = value; }
        }
        private ushort m_ClosedLoopTimingAdjMode;
        public ushort ClosedLoopTimingAdjMode
        {
            get { return m_ClosedLoopTimingAdjMode; }
            internal set { m_ClosedLoopTimingAdjMode = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Each read takes two bytes, low byte first; for example, 0x34 0x12 gives 0x1234,
            // which is 4660. Fields are read in declaration order, so this order must match the
            // byte layout, and BitField sits at offset 0 from where Decode begins.
            this.BitField = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PCPICH_UsageForChannelEst = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DPCH_FrameOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SCPICH_ScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SCPICH_ChannelisationCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // NoOfCodes is stored as read, and the lists below do not take their length from it.
            this.NoOfCodes = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Each list gets exactly six entries, whatever NoOfCodes holds. The lists come one
            // after another rather than interleaved: entry i sits at offset 14+2i in this list,
            // 26+2i in the next and 38+2i in the last, which puts 12 bytes between matching
            // entries.
            List<ushort> dL_DPDCH_ChCode_BitFieldListTemp = new List<ushort>(6);
            for (int i = 0; (i < 6); i = (i + 1))
            {
                dL_DPDCH_ChCode_BitFieldListTemp.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            // Wrapping the filled list in a ReadOnlyCollection exposes it without Add or Remove,
            // and the temporary list is referenced only through that wrapper.
            this.DL_DPDCH_ChCode_BitFieldList = new ReadOnlyCollection<ushort>(dL_DPDCH_ChCode_BitFieldListTemp);
            List<ushort> dL_DPDCH_ChCode_SecondaryScramblingCodeListTemp = new List<ushort>(6);
            for (int i = 0; (i < 6); i = (i + 1))
            {
                dL_DPDCH_ChCode_SecondaryScramblingCodeListTemp.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            this.DL_DPDCH_ChCode_SecondaryScramblingCodeList = new ReadOnlyCollection<ushort>(dL_DPDCH_ChCode_SecondaryScramblingCodeListTemp);
            List<ushort> dL_DPDCH_ChCode_CodeNumberListTemp = new List<ushort>(6);
            for (int i = 0; (i < 6); i = (i + 1))
            {
                dL_DPDCH_ChCode_CodeNumberListTemp.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            this.DL_DPDCH_ChCode_CodeNumberList = new ReadOnlyCollection<ushort>(dL_DPDCH_ChCode_CodeNumberListTemp);
            // These three follow the lists at offsets 50, 52 and 54, so the record ends 56 bytes
            // after where Decode began.
            this.TPC_CombinationIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SSDT_CellIdentity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ClosedLoopTimingAdjMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
