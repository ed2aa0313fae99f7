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
    /// IE_TVP_RSSIScan_Range
    ///  
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpRSSIScan_Range
    {
        /// <summary>
        /// m_rssiScanRange field
        /// </summary>
        private ReadOnlyCollection<SByte> m_rssiScanRange;

        /// <summary>
        /// Repeatable structure
        ///  
        /// </summary>

        public ReadOnlyCollection<SByte> RssiScanRange
        {
            get
            {
                if (m_rssiScanRange == null)
                {
                    m_rssiScanRange = new ReadOnlyCollection<SByte>(new List<SByte>());
                }
                return m_rssiScanRange;
            }
            internal set
            {
                m_rssiScanRange = value;
            }
        }
        /// <summary>
        /// Uarfcn field
        /// </summary>
        private UInt16 m_uarfcn;

        /// <summary>
        /// Downlink UARFCN for the first RSSI measurement.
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
        /// StepSize field
        /// </summary>
        private Byte m_stepSize;

        /// <summary>
        /// Step size between downlink UARFCNs [2 ^ Step Size].
        ///  
        /// </summary>

        public Byte StepSize
        {
            get
            {
                return m_stepSize;
            }
            internal set
            {
                m_stepSize = value;
            }
        }
        #region Decode functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Uarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (Uarfcn <= 16383)
            {
                StepSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                List<SByte> rssiScanRangeList = new List<SByte>(301);
                for (int rssiScanRangeCount = 0; rssiScanRangeCount < 301 && cursor.BitsLeft > 7; rssiScanRangeCount++)
                {
                    rssiScanRangeList.Add(DataBitConverter.ToSByteBigEndian(frame.Data, cursor));
                }
                RssiScanRange = new ReadOnlyCollection<SByte>(rssiScanRangeList);
            }
            else
            {
                context.AddRangeFaultWarning("Uarfcn", Uarfcn, "Valid from 0 to 16383", cursor.BitPosition - 16, cursor.BitPosition - 1);
                StepSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                List<SByte> rssiScanRangeList = new List<SByte>(301);
                for (int rssiScanRangeCount = 0; rssiScanRangeCount < 301 && cursor.BitsLeft > 7; rssiScanRangeCount++)
                {
                    rssiScanRangeList.Add(DataBitConverter.ToSByteBigEndian(frame.Data, cursor));
                }
                RssiScanRange = new ReadOnlyCollection<SByte>(rssiScanRangeList);
            }
        }

        #endregion

    }
}
