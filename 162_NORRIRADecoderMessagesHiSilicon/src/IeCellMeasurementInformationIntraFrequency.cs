using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Class defines cell measurement information of intra frequency.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeCellMeasurementInformationIntraFrequency
    {
        private ushort m_rawFrequency;
        /// <summary>
        /// Gets the frequency of service cell measured.
        /// </summary>
        /// <value>The raw frequency.</value>
        public ushort RawFrequency
        {
            get
            {
                return this.m_rawFrequency;
            }
            internal set
            {
                this.m_rawFrequency = value;
                return;
            }
        }

        private ushort m_bandIndex;
        /// <summary>
        /// Gets the band index of service cell measured.
        /// </summary>
        /// <value>The band index.</value>
        public ushort BandIndex
        {
            get
            {
                return this.m_bandIndex;
            }
            internal set
            {
                this.m_bandIndex = value;
                return;
            }
        }

        private ushort m_intraFreqCellNum;

        /// <summary>
        /// Gets the num of cells in the intra frequency measurement result list.
        /// </summary>
        /// <value>The num of intra frequency cells.</value>
        public ushort IntraFreqCellNum 
        {
            get
            {
                return this.m_intraFreqCellNum;
            }
            internal set
            {
                this.m_intraFreqCellNum = value;
                return;
            }
        }

        private ushort m_detectedCellNum;
        /// <summary>
        /// Gets the num of detected cells. If more than 32 only refer 32.
        /// </summary>
        /// <value>The detected cell num.</value>
        public ushort DetectedCellNum
        {
            get
            {
                return this.m_detectedCellNum;
            }
            internal set
            {
                this.m_detectedCellNum = value;
                return;
            }
        }

        private ReadOnlyCollection<IntraFrequencyMeasurementResultElement> m_intraFrequencyMeasurementResult;
        /// <summary>
        /// Gets the intra frequency measurement result.
        /// </summary>
        /// <value>The read only collection.</value>
        public ReadOnlyCollection<IntraFrequencyMeasurementResultElement> IntraFrequencyMeasurementResult
        {
            get
            {
                if(this.m_intraFrequencyMeasurementResult == null)
                {
                    this.m_intraFrequencyMeasurementResult = new ReadOnlyCollection<IntraFrequencyMeasurementResultElement>(new List<IntraFrequencyMeasurementResultElement>());
                }
                return this.m_intraFrequencyMeasurementResult;
            }
            internal set
            {
                this.m_intraFrequencyMeasurementResult = value;
                return;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
        {
            RawFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);//freqNum
            BandIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);//freqBand
            if (BandIndex < 1 || BandIndex > 116)
            {
                context.AddRangeFaultWarning(Resources.BadFrequencyBandIndex, BandIndex, Resources.ShouldBeInRange1and116, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            IntraFreqCellNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (IntraFreqCellNum > 32)
            {
                context.AddRangeFaultWarning(Resources.TooManyMeasurementResultsFound, IntraFreqCellNum, Resources.MayNotBeMoreThan32, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            DetectedCellNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (DetectedCellNum > 32)
            {
                context.AddRangeFaultWarning(Resources.TooManyDetectedCellsFound, DetectedCellNum, Resources.MayNotBeMoreThan32, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            int capacity = (IntraFreqCellNum <= 32) ? IntraFreqCellNum : 32;
            List<IntraFrequencyMeasurementResultElement> list = new List<IntraFrequencyMeasurementResultElement>(capacity);
            for (int i = 0; i < IntraFreqCellNum; i++)
            {
                if (i >= 32)
                {
                    break;
                }
                IntraFrequencyMeasurementResultElement item = new IntraFrequencyMeasurementResultElement();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            IntraFrequencyMeasurementResult = new ReadOnlyCollection<IntraFrequencyMeasurementResultElement>(list);
        }
        /// <summary>
        /// Defines measurements results from the intra frequency measurements performed.
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        public class IntraFrequencyMeasurementResultElement
        {
            private ushort m_cellId;
            /// <summary>
            /// Gets the cell ID. Number of valid elements equals IntraFreqCellNum.
            /// </summary>
            /// <value>The cell ID.</value>
            public ushort CellId
            {
                get
                {
                    return this.m_cellId;
                }
                internal set
                {
                    this.m_cellId = value;
                    return;
                }
            }

            private double m_rsrp;
            /// <summary>
            /// Gets the RSRP (Reference Signal Received Power) of the cell with Cell ID cellId.
            /// Unit:dBm
            /// </summary>
            /// <value>The RSRP.</value>
            public double Rsrp
            {
                get
                {
                    return this.m_rsrp;
                }
                internal set
                {
                    this.m_rsrp = value;
                    return;
                }
            }

            private double m_rsrq;
            /// <summary>
            /// Gets the RSRQ of the cell with Cell ID cellId.
            /// Unit:dB
            /// </summary>
            /// <value>The RSRQ.</value>
            public double Rsrq
            {
                get
                {
                    return this.m_rsrq;
                }
                internal set
                {
                    this.m_rsrq = value;
                    return;
                }
            }

            private double m_rssi;
            /// <summary>
            /// Gets the RSSI of the cell with Cell ID cellId.
            /// Unit:dBm
            /// </summary>
            /// <value>The RSSI.</value>
            public double Rssi
            {
                get
                {
                    return this.m_rssi;
                }
                internal set
                {
                    this.m_rssi = value;
                    return;
                }
            }

            /// <summary>
            /// Decodes the specified frame.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
            {
                CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (CellId > 503)
                {
                    context.AddRangeFaultWarning(Resources.BadCellName, CellId, Resources.ShouldBeInRange0and503, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                Func<short, double> rsrpConverter = (x) => {
                    return x / 8.0;
                };
                Rsrp = rsrpConverter(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
                Func<short, double> rsrqConverter = (x) => {
                    return x / 8.0;
                };
                Rsrq = rsrqConverter(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
                Func<short, double> rssiConverter = (x) => {
                    return x / 8.0;
                };
                Rssi = rssiConverter(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            }
        }
    }
}
