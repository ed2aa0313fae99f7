using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// 5.2.2.7.26 - DL_MAP_HO_CID_TRANSLATION_MAP_IE()
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapHoCidTransMapIe
    {
        private ReadOnlyCollection<IeDlMapHoCidTransData> m_dlMapHoCidTransDataList;

        #region Properties

        /// <summary>
        /// DIUC
        /// </summary>
        public UInt16 Diuc { get; internal set; }

        /// <summary>
        /// Extended-2 DIUC
        /// </summary>
        public UInt16 Extended2Diuc { get; internal set; }

        /// <summary>
        /// Length
        /// </summary>
        public UInt16 Length { get; internal set; }

        /// <summary>
        /// Number of DL_MAP_HO_CID_Trans_Data
        /// </summary>
        public UInt16 numberOfDlMapHoCidTransData { get; internal set; }

        /// <summary>
        /// DlMapHoCidTransData List
        /// </summary>
        public ReadOnlyCollection<IeDlMapHoCidTransData> DlMapHoCidTransDataList
        {
            get
            {
                if (m_dlMapHoCidTransDataList == null)
                {
                    m_dlMapHoCidTransDataList = new ReadOnlyCollection<IeDlMapHoCidTransData>(new List<IeDlMapHoCidTransData>());
                }

                return m_dlMapHoCidTransDataList;
            }
            internal set
            {
                m_dlMapHoCidTransDataList = value;
            }
        }

        #endregion

        #region Method: public Decode(DataFrame frame, Cursor cursor, DecoderContext context)

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Extended2Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfDlMapHoCidTransData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            var list = new List<IeDlMapHoCidTransData>(((numberOfDlMapHoCidTransData > 65536) ? 65536 : numberOfDlMapHoCidTransData));
            for (var i = 0; i < 65536 && i < numberOfDlMapHoCidTransData; i++)
            {
                var dummyDlMapHoCidTransData = new IeDlMapHoCidTransData();
                dummyDlMapHoCidTransData.Decode(frame, cursor, context);
                list.Add(dummyDlMapHoCidTransData);
            }

            DlMapHoCidTransDataList = new ReadOnlyCollection<IeDlMapHoCidTransData>(list);
        }

        #endregion
    }
}
