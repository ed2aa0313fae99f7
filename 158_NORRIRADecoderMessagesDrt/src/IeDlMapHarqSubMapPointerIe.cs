using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// A DL MAP IE which locates HARQ user data within a HARQ DL-MAP. 
    /// </summary>
    /// <remarks>
    /// P802_16Rev02-2004::Table 247b - "DL HARQ Sub-Map Pointer IE"
    /// </remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDlMapHarqSubMapPointerIe
    {
        #region Fields

        private ushort m_diuc;
        private ushort m_extendedDiuc;
        private ushort m_length;
        private ushort m_numberOfDlMapHarqSubMapPointerData;
        private ReadOnlyCollection<IeDlMapHarqSubMapPointerData> m_harqSubMapPtrDataList;
        #endregion

        #region Properties

        /// <summary>
        ///  The DIUC of the IE.
        /// </summary>
        public ushort Diuc { get { return m_diuc; } internal set { m_diuc = value; } }

        /// <summary>
        ///  The Extended DIUC of the IE.
        /// </summary>
        public ushort ExtendedDiuc { get { return m_extendedDiuc; } internal set { m_extendedDiuc = value; } }

        /// <summary>
        /// The length of the IE.
        /// </summary>
        public ushort Length { get { return m_length; } internal set { m_length = value; } }

        /// <summary>
        /// Number of HARQ sub-map pointer data entries that follow.
        /// </summary>
        public ushort numberOfDlMapHarqSubMapPointerData { get { return m_numberOfDlMapHarqSubMapPointerData; } internal set { m_numberOfDlMapHarqSubMapPointerData = value; } }

        public ReadOnlyCollection<IeDlMapHarqSubMapPointerData> HarqSubMapPtrDataList { get { return m_harqSubMapPtrDataList ?? (m_harqSubMapPtrDataList = new ReadOnlyCollection<IeDlMapHarqSubMapPointerData>(new List<IeDlMapHarqSubMapPointerData>())); } internal set { m_harqSubMapPtrDataList = value; } }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedDiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfDlMapHarqSubMapPointerData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var HarqSubMapPtrDataList1 = new List<IeDlMapHarqSubMapPointerData>(numberOfDlMapHarqSubMapPointerData);
            for (var i = 0; i < numberOfDlMapHarqSubMapPointerData; i++)
            {
                var harqSubMapPtrData = new IeDlMapHarqSubMapPointerData();
                harqSubMapPtrData.Decode(frame, cursor, context);
                HarqSubMapPtrDataList1.Add(harqSubMapPtrData);
            }
            HarqSubMapPtrDataList = new ReadOnlyCollection<IeDlMapHarqSubMapPointerData>(HarqSubMapPtrDataList1);
        }

        #endregion //Methods

    }
}
