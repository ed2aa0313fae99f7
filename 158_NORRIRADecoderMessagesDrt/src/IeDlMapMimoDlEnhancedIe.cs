using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Object representing IeDlMapMimoDlEnhancedIe.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMimoDlEnhancedIe
    {

        #region Fields

        private ushort m_diuc;
        private ushort m_extendedDiuc;
        private ushort m_length;
        private ushort m_numRegion;
        private ushort m_numberOfRegionDataEnchanced;
        private ReadOnlyCollection<IeDlMapRegionDataEnhanced> m_dlMapRegionDataEnhancedList;

        #endregion

        #region Properties

        /// <summary>
        /// gets Diuc
        /// </summary>
        public ushort Diuc
        {
            get { return m_diuc; }
            internal set { m_diuc = value; }
        }

        /// <summary>
        /// gets ExtendedDiuc
        /// </summary>
        public ushort ExtendedDiuc
        {
            get { return m_extendedDiuc; }
            internal set { m_extendedDiuc = value; }
        }

        /// <summary>
        /// gets Length
        /// </summary>
        public ushort Length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        /// <summary>
        /// gets NumRegion
        /// </summary>
        public ushort NumRegion
        {
            get { return m_numRegion; }
            internal set { m_numRegion = value; }
        }

        /// <summary>
        /// gets numberOfRegionDataEnchanced.
        /// </summary>
        public ushort numberOfRegionDataEnchanced
        {
            get { return m_numberOfRegionDataEnchanced; }
            internal set { m_numberOfRegionDataEnchanced = value; }
        }

        /// <summary>
        /// gets DlMapRegionDataEnhancedList
        /// </summary>
        public ReadOnlyCollection<IeDlMapRegionDataEnhanced> DlMapRegionDataEnhancedList
        {
            get { return m_dlMapRegionDataEnhancedList ?? (m_dlMapRegionDataEnhancedList = new ReadOnlyCollection<IeDlMapRegionDataEnhanced>(new List<IeDlMapRegionDataEnhanced>())); }
            internal set { m_dlMapRegionDataEnhancedList = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Decode the data frame.
        /// </summary>
        /// <param name="frame">Data frame.</param>
        /// <param name="cursor">Cursor.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedDiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumRegion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfRegionDataEnchanced = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeDlMapRegionDataEnhanced> dlMapRegionDataEnhancedList = new List<IeDlMapRegionDataEnhanced>(numberOfRegionDataEnchanced <= 65536 ? numberOfRegionDataEnchanced : 65536);
            for (int i = 0; (i < 65536) && (i < numberOfRegionDataEnchanced); i++)
            {
                IeDlMapRegionDataEnhanced dlMapRegionDataEnhanced = new IeDlMapRegionDataEnhanced();
                dlMapRegionDataEnhanced.Decode(frame, cursor, context);
                dlMapRegionDataEnhancedList.Add(dlMapRegionDataEnhanced);
            }
            DlMapRegionDataEnhancedList = new ReadOnlyCollection<IeDlMapRegionDataEnhanced>(dlMapRegionDataEnhancedList);
        }
        #endregion
    }
}
