namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using DataFrame = NORRIRA.DataModel.DataFrame;
    using Cursor = NORRIRA.DataModel.Cursor;
    using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
    using NORRIRA.Decoder.Framework;

    #endregion

    /// <summary>
    /// IE TVP RSSI_scan_List
    ///  
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpRSSIScan_List
    {
        /// <summary>
        /// m_rssiScanList field
        /// </summary>
        private ReadOnlyCollection<RssiScanListElement> m_rssiScanList;

        /// <summary>
        /// Repeatable structure
        ///  
        /// </summary>

        public ReadOnlyCollection<RssiScanListElement> RssiScanList
        {
            get
            {
                if (m_rssiScanList == null)
                {
                    m_rssiScanList = new ReadOnlyCollection<RssiScanListElement>(new List<RssiScanListElement>());
                }
                return m_rssiScanList;
            }
            internal set
            {
                m_rssiScanList = value;
            }
        }
        #region Decode functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<RssiScanListElement> rssiScanListList = new List<RssiScanListElement>(276);
            for (int rssiScanListCount = 0; rssiScanListCount < 276 && cursor.BitsLeft > 23; rssiScanListCount++)
            {
                RssiScanListElement rssiScanListElement = new RssiScanListElement();
                rssiScanListElement.Decode(frame, cursor, context);
                rssiScanListList.Add(rssiScanListElement);
            }
            RssiScanList = new ReadOnlyCollection<RssiScanListElement>(rssiScanListList);
        }

        #endregion

        /// <summary>
        /// Class holding the repeatable structure for the parent IE.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class RssiScanListElement
        {
            /// <summary>
            /// uarfcn field
            /// </summary>
            private UInt16 m_uarfcn;

            /// <summary>
            /// Repeatable element inside the data structure
            ///  
            /// </summary>

            public UInt16 Uarfcn
            {
                get
                {
                    return m_uarfcn;
                }
                internal set
                {
                    m_uarfcn = value;
                }
            }
            /// <summary>
            /// rssi field
            /// </summary>
            private SByte m_rssi;

            /// <summary>
            /// Repeatable element inside the data structure
            ///  
            /// </summary>

            public SByte Rssi
            {
                get
                {
                    return m_rssi;
                }
                internal set
                {
                    m_rssi = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Uarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if (Uarfcn <= 16383)
                {
                    Rssi = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                }
                else
                {
                    context.AddRangeFaultWarning("Uarfcn", Uarfcn, "Valid from 0 to 16383", cursor.BitPosition - 16, cursor.BitPosition - 1);
                    Rssi = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                }
            }

        }
    }
}
