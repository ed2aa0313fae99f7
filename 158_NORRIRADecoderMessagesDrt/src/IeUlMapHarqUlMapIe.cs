using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Object representing IeUlMapHarqUlMapIe.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapHarqUlMapIe
    {

        #region Fields

        private ushort m_cid;
        private ushort m_uiuc;
        private ushort m_extended2Uiuc;
        private ushort m_length;
        private ushort m_numberOfHarqData;
        private IeRcidType m_rcidTypeInfo;
        private ReadOnlyCollection<IeUlMapHarqData> m_harqDataList;

        #endregion

        #region Properties

        /// <summary>
        /// gets Cid
        /// </summary>
        public ushort Cid
        {
            get { return m_cid; }
            internal set { m_cid = value; }
        }

        /// <summary>
        /// gets Uiuc
        /// </summary>
        public ushort Uiuc
        {
            get { return m_uiuc; }
            internal set { m_uiuc = value; }
        }

        /// <summary>
        /// gets Extended2Uiuc
        /// </summary>
        public ushort Extended2Uiuc
        {
            get { return m_extended2Uiuc; }
            internal set { m_extended2Uiuc = value; }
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
        /// gets RcidTypeInfo
        /// </summary>
        public IeRcidType RcidTypeInfo
        {
            get { return m_rcidTypeInfo; }
            internal set { m_rcidTypeInfo = value; }
        }

        /// <summary>
        /// gets numberOfHarqData.
        /// </summary>
        public ushort numberOfHarqData
        {
            get { return m_numberOfHarqData; }
            internal set { m_numberOfHarqData = value; }
        }

        /// <summary>
        /// gets HarqDataList
        /// </summary>
        public ReadOnlyCollection<IeUlMapHarqData> HarqDataList
        {
            get { return m_harqDataList ?? (m_harqDataList = new ReadOnlyCollection<IeUlMapHarqData>(new List<IeUlMapHarqData>())); }
            internal set { m_harqDataList = value; }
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
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Extended2Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeRcidType rcidTypeInfo = new IeRcidType();
            rcidTypeInfo.Decode(frame, cursor, context);
            RcidTypeInfo = rcidTypeInfo;
            numberOfHarqData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeUlMapHarqData> harqDataList = new List<IeUlMapHarqData>(numberOfHarqData <= 65536 ? numberOfHarqData : 65536);
            for (int i = 0; (i < 65536) && (i < numberOfHarqData); i++)
            {
                IeUlMapHarqData harqData = new IeUlMapHarqData();
                harqData.Decode(frame, cursor, context);
                harqDataList.Add(harqData);
            }
            HarqDataList = new ReadOnlyCollection<IeUlMapHarqData>(harqDataList);
        }
        #endregion


    }
}
