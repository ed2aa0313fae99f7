/*
 * Holds one LTE measurement record read from a binary frame and exposes it through public getters
 * whose setters are internal. Decode fills every property by reading the fields in a fixed order
 * from frame.Data. It passes one cursor to every read, so the order of statements in Decode is the
 * field layout. Signed 32-bit raw values are divided by 100 into doubles. Three lists (RSRP, RSRQ,
 * BCH data) are each preceded by a 16-bit count that decides how many 4-byte entries follow.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Marked Serializable, so all the backing fields below, including the read-only collections,
    /// form its serialized state.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeLteMeasurementData
    {
        /// <summary>
        /// Filled by a nested IeChannelBandwidth decode that reads from the same cursor before any
        /// other field.
        /// </summary>
        public IeChannelBandwidth bandwidth
        {
            get
            {
                return m_bandwidth;
            }
            internal set
            {
                m_bandwidth = value;
            }
        }
        public ushort NumTxPorts
        {
            get
            {
                return m_numTxPorts;
            }
            internal set
            {
                m_numTxPorts = value;
            }
        }
        public byte TddDetected
        {
            get
            {
                return m_tddDetected;
            }
            internal set
            {
                m_tddDetected = value;
            }
        }
        public byte EcpDetected
        {
            get
            {
                return m_ecpDetected;
            }
            internal set
            {
                m_ecpDetected = value;
            }
        }
        public byte PschDetected
        {
            get
            {
                return m_pschDetected;
            }
            internal set
            {
                m_pschDetected = value;
            }
        }
        public ushort PCI
        {
            get
            {
                return m_pci;
            }
            internal set
            {
                m_pci = value;
            }
        }
        public ushort PCIG
        {
            get
            {
                return m_pcig;
            }
            internal set
            {
                m_pcig = value;
            }
        }
        /// <summary>
        /// Stored as the raw signed integer divided by 100.0, e.g. a raw 1234 becomes 12.34; the
        /// same scaling applies to every double property below.
        /// </summary>
        public double TimeOffset
        {
            get
            {
                return m_timeOffset;
            }
            internal set
            {
                m_timeOffset = value;
            }
        }
        public double PschRssi
        {
            get
            {
                return m_pschRssi;
            }
            internal set
            {
                m_pschRssi = value;
            }
        }
        public double SschRssi
        {
            get
            {
                return m_sschRssi;
            }
            internal set
            {
                m_sschRssi = value;
            }
        }
        public double BchRssi
        {
            get
            {
                return m_bchRssi;
            }
            internal set
            {
                m_bchRssi = value;
            }
        }
        public double RSRP
        {
            get
            {
                return m_rsrp;
            }
            internal set
            {
                m_rsrp = value;
            }
        }
        /// <summary>
        /// Count read from the frame just before the RSRP entries; after Decode it equals
        /// RsrpList.Count.
        /// </summary>
        public ushort numberOfRSRP
        {
            get
            {
                return m_numberOfRsrp;
            }
            internal set
            {
                m_numberOfRsrp = value;
            }
        }
        /// <summary>
        /// The getter never returns null: before Decode, or after a null was set, it creates and
        /// caches an empty collection, so callers can enumerate it safely.
        /// </summary>
        public ReadOnlyCollection<double> RsrpList
        {
            get
            {
                if (m_rsrpList == null)
                {
                    m_rsrpList = new ReadOnlyCollection<double>(new List<double>());
                }
                return m_rsrpList;
            }
            internal set
            {
                m_rsrpList = value;
            }
        }
        public double RSRQ
        {
            get
            {
                return m_rsrq;
            }
            internal set
            {
                m_rsrq = value;
            }
        }
        public ushort numberOfRSRQ
        {
            get
            {
                return m_numberOfRsrq;
            }
            internal set
            {
                m_numberOfRsrq = value;
            }
        }
        /// <summary>
        /// Follows the same lazy empty-collection rule as RsrpList.
        /// </summary>
        public ReadOnlyCollection<double> RsrqList
        {
            get
            {
                if (m_rsrqList == null)
                {
                    m_rsrqList = new ReadOnlyCollection<double>(new List<double>());
                }
                return m_rsrqList;
            }
            internal set
            {
                m_rsrqList = value;
            }
        }
        public double SchCinr
        {
            get
            {
                return m_schCinr;
            }
            internal set
            {
                m_schCinr = value;
            }
        }
        public double RsCinr
        {
            get
            {
                return m_rsCinr;
            }
            internal set
            {
                m_rsCinr = value;
            }
        }
        public double CFO
        {
            get
            {
                return m_cfo;
            }
            internal set
            {
                m_cfo = value;
            }
        }
        /// <summary>
        /// Count of raw integer entries read into BchDataList.
        /// </summary>
        public ushort numberOfBchData
        {
            get
            {
                return m_numberOfBchData;
            }
            internal set
            {
                m_numberOfBchData = value;
            }
        }
        /// <summary>
        /// Holds the BCH words exactly as read, with no scaling by 100, unlike the RSRP and RSRQ
        /// lists.
        /// </summary>
        public ReadOnlyCollection<int> BchDataList
        {
            get
            {
                if (m_bchDataList == null)
                {
                    m_bchDataList = new ReadOnlyCollection<int>(new List<int>());
                }
                return m_bchDataList;
            }
            internal set
            {
                m_bchDataList = value;
            }
        }
        public double SchRQ
        {
            get
            {
                return m_schRq;
            }
            internal set
            {
                m_schRq = value;
            }
        }

        /// <summary>
        /// Reads all fields strictly in declaration order from frame.Data at the cursor and
        /// overwrites any values from an earlier call. The Version argument is not read by this
        /// body.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
        {
            // A fresh bandwidth object is decoded each time, so the reference held by an earlier
            // caller is not changed.
            IeChannelBandwidth t_sys1 = new IeChannelBandwidth();
            t_sys1.Decode(frame, cursor, context);
            bandwidth = t_sys1;

            // Multi-byte integers are read little-endian; the three one-byte flags use the
            // big-endian byte reader, which makes no difference for a single byte.
            NumTxPorts = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TddDetected = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EcpDetected = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PschDetected = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PCI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PCIG = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Dividing by the double 100.0 keeps the fraction; integer division by 100 would drop
            // it. For example, a raw -9550 gives -95.5.
            TimeOffset = ((Func<int, double>)((int x) => { return x / 100.0; }))(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
            PschRssi = ((Func<int, double>)((int x) => { return x / 100.0; }))(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
            SschRssi = ((Func<int, double>)((int x) => { return x / 100.0; }))(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));

            BchRssi = ((Func<int, double>)((int x) => { return x / 100.0; }))(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));

            RSRP = ((Func<int, double>)((int x) => { return x / 100.0; }))(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
            numberOfRSRP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The capacity is preset to the count. Since a ushort is at most 65535, the 65536 cap
            // never lowers it.
            List<double> rsrpList = new List<double>((int)(numberOfRSRP > 65536 ? 65536 : numberOfRSRP));
            Func<int, double> convert;
            convert = (int x) => { return x / 100.0; };
            // Reads numberOfRSRP values of 4 bytes each. A count of zero reads nothing, and RSRQ
            // then follows the count field directly.
            for (int i = 0; i < 65536 && i < numberOfRSRP; i++)
            {
                rsrpList.Add(convert(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor)));
            }
            // The list is wrapped rather than copied. Outside code only sees it through the
            // read-only wrapper.
            RsrpList = new ReadOnlyCollection<double>(rsrpList);

            // Where this field sits depends on the RSRP count. For example, a count of 3 places it
            // 12 bytes after the count field.
            RSRQ = ((Func<int, double>)((int x) => { return x / 100.0; }))(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
            numberOfRSRQ = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Built the same way as the RSRP list, with its own count and the same divide-by-100
            // scaling.
            List<double> rsrqList = new List<double>((int)(numberOfRSRQ > 65536 ? 65536 : numberOfRSRQ));
            for (int i = 0; i < 65536 && i < numberOfRSRQ; i++)
            {
                rsrqList.Add(((Func<int, double>)((int x) => { return x / 100.0; }))(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor)));
            }
            RsrqList = new ReadOnlyCollection<double>(rsrqList);
            // These three scaled values sit between the RSRQ list and the BCH count, so their
            // position shifts with numberOfRSRQ.
            SchCinr = ((Func<int, double>)((int x) => { return x / 100.0; }))(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
            RsCinr = ((Func<int, double>)((int x) => { return x / 100.0; }))(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
            CFO = ((Func<int, double>)((int x) => { return x / 100.0; }))(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
            numberOfBchData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The BCH entries are kept as ints, so no conversion delegate is used here.
            List<int> bchDataList = new List<int>((int)(numberOfBchData > 65536 ? 65536 : numberOfBchData));
            for (int i = 0; i < 65536 && i < numberOfBchData; i++)
            {
                bchDataList.Add(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
            }
            BchDataList = new ReadOnlyCollection<int>(bchDataList);

            // Last field of the record. Once it is read, the cursor is left just past this
            // structure for whatever the caller decodes next.
            SchRQ = ((Func<int, double>)((int x) => { return x / 100.0; }))(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));

        }

        /// <summary>
        /// Backing fields for the three lists. Each is null until Decode assigns it or a getter
        /// first creates the empty default.
        /// </summary>
        ReadOnlyCollection<double> m_rsrpList;

        ReadOnlyCollection<double> m_rsrqList;

        ReadOnlyCollection<int> m_bchDataList;



        /// <summary>
        /// Set only by Decode. It stays null if the object was never decoded.
        /// </summary>
        IeChannelBandwidth m_bandwidth;


        ushort m_numTxPorts;

        byte m_tddDetected;

        byte m_ecpDetected;

        byte m_pschDetected;

        ushort m_pci;

        ushort m_pcig;

        /// <summary>
        /// This field and the other double fields hold the values already divided by 100, not the
        /// raw integers.
        /// </summary>
        double m_timeOffset;

        double m_pschRssi;

        double m_sschRssi;

        double m_bchRssi;

        double m_rsrp;

        /// <summary>
        /// Kept separately from the list so the count read from the frame is still available; it
        /// matches the list length after Decode.
        /// </summary>
        ushort m_numberOfRsrp;

        double m_rsrq;

        ushort m_numberOfRsrq;

        double m_schCinr;

        double m_rsCinr;

        double m_cfo;

        ushort m_numberOfBchData;

        double m_schRq;
    }
}
