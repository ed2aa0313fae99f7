// Written for the build: the other halves of partial classes whose Clone methods call a copy (or empty) constructor
// that stood nowhere. Each copies what the class's own constructor sets.
namespace NORRIRA.Refinement.Utility
{
    using System;
    using NORRIRA.Business;

    public partial class PingInformation
    {
        public PingInformation(PingInformation source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            this.Time = source.Time;
            this.PingSize = source.PingSize;
            this.Address = source.Address;
        }
    }

    public partial class PingResultInformation
    {
        public PingResultInformation(PingResultInformation source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            MaxDelay = source.MaxDelay;
            MinDelay = source.MinDelay;
            AverageDelay = source.AverageDelay;
            SuccessCount = source.SuccessCount;
            FailedCount = source.FailedCount;
        }
    }

    public partial class WapResourceAndConnectionMode
    {
        public WapResourceAndConnectionMode(WapResourceAndConnectionMode source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            this.ConnectionType = source.ConnectionType;
            this.UrlUri = source.UrlUri;
        }
    }

    public partial class VoipStartInformation
    {
        public VoipStartInformation(VoipStartInformation source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            this.Cause = source.Cause;
            this.Client = source.Client;
        }
    }

    public partial class PttStartInformation
    {
        public PttStartInformation(PttStartInformation source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            Cause = source.Cause;
        }
    }

    public partial class WcdmaDtxItem
    {
        public WcdmaDtxItem(AmrCodecValue speechType)
        {
            SpeechType = speechType;
        }
    }
}

namespace NORRIRA.Refinement.Utility.TdscdmaScanning
{
    using System.Collections.Generic;

    public partial class TdscdmaRssiScanData
    {
        /// <summary>An empty scan (the count and band invalid), which Clone fills.</summary>
        public TdscdmaRssiScanData()
        {
            this.Count = InvalidCount;
            this.Band = InvalidBand;
            this.m_scanData = new List<TdscdmaRssiScanDataItem>();
        }
    }
}

namespace NORRIRA.Refinement.Utility.EpsScanning
{
    using System.Collections.Generic;
    using NORRIRA.Business;

    public partial class EpsCellScanData
    {
        /// <summary>An empty scan, which Clone's object initializer fills (182's EpsCellScan composer also clears a
        /// channel's entry with one): no channel, no cells, invalid values.</summary>
        public EpsCellScanData()
            : this((Earfcn)null, ReceivedSignalStrength.InvalidValue, null)
        {
        }

        /// <summary>An empty scan of the channel (182's EpsCellScan composer fills a channel's slot with one).</summary>
        public EpsCellScanData(Earfcn earfcn)
            : this(earfcn, ReceivedSignalStrength.InvalidValue, null)
        {
        }

        /// <summary>A scan of the channel with its RSSI, bandwidth and duplex mode and no cells yet (353's DRT cell scan
        /// composer makes one and adds the cells).</summary>
        public EpsCellScanData(Earfcn earfcn, ReceivedSignalStrength channelRssi, ScannedBandwidth scannedBandwidth, EpsDuplexMode duplexMode)
            : this(earfcn, ScannedBand.BandInvalid, scannedBandwidth, duplexMode, channelRssi, null)
        {
        }

        /// <summary>A scan of the channel in the duplex mode and no cells yet (097's Rohde &amp; Schwarz cell scan composer
        /// makes one and adds the cells).</summary>
        public EpsCellScanData(Earfcn earfcn, EpsDuplexMode duplexMode)
            : this(earfcn, duplexMode, ReceivedSignalStrength.InvalidValue, null)
        {
        }
    }

    public partial class EpsCellScanDataItem
    {
        /// <summary>An item with invalid values, which the object initializers of 353's DRT cell scan composer fill.</summary>
        public EpsCellScanDataItem()
            : this(null, null, null, null, 0, null, null, null, null, null, null)
        {
        }

        /// <summary>An item of the synchronisation signal values and the time offset, the rest invalid; the Caltavel
        /// refinement's (296) cell scan composer makes one and sets its RSRP and RSRQ.</summary>
        public EpsCellScanDataItem(ReceivedSignalStrength pschRp, ReceivedSignalStrength sschRp, double? schRq, double? cfo, double timeOffset)
            : this(pschRp, sschRp, schRq, cfo, timeOffset, null, null, null, null, null, null)
        {
        }
    }
}
