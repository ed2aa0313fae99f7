/*
 * Shared types for the Nokia equipment layer: frame kinds and report kinds for the trace protocol,
 * numeric constants for the trace header layout and value ranges, protocol versions and regional
 * standards, the IProduct contract, and band-lock enumerations. IProduct ties these together: it
 * exposes the trace activation commands, the protocol version and the GSM and WCDMA band sets, and
 * it builds services, additions and service executers for a NokiaTraceChannel. The band enums show
 * how the protocol versions differ. Version 3.1 bands are bit flags that can be combined, while
 * version 3 GSM bands are a single numbered choice.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using Technology = NORRIRA.Business.Technology;

namespace NORRIRA.Equipment.Nokia
{
    /// <summary>
    /// None is the default value 0.
    /// </summary>
    internal enum NokiaProtocolFrameId
    {
        None,
        TraceMessage,
        TraceActivationStatus,
        TraceOverflow,
        TraceEntityBitmap
    }

    internal enum ProtocolReport
    {
        BandLockChanged,
        CallInitiation,
        CellBarringChanged,
        ChannelLockChanged,
        SectorLockChanged,
        SystemLockChanged
    }

    /// <summary>
    /// Header positions and value limits for trace frames, kept as int constants so they can be
    /// used directly as indexes and in comparisons.
    /// </summary>
    internal static class NokiaConstants
    {
        internal const int Disable = 0;
        internal const int Enable = 1;
        /// <summary>
        /// Read as byte positions, EntityId to TraceFormat occupy 0 to 3, which together make up
        /// HeaderSize 4.
        /// </summary>
        internal const int EntityId = 0;
        internal const int GroupId = 1;
        internal const int TraceId = 2;
        internal const int TraceFormat = 3;
        internal const int HeaderSize = 4;
        /// <summary>
        /// Marks an identifier or value as not usable; it lies below every lower bound here, which
        /// are all 0.
        /// </summary>
        internal const int Invalid = -1;
        /// <summary>
        /// The four header bytes plus the two trace data bytes at positions 4 and 5 give 6; adding
        /// TimestampSize 4 gives HeaderSizeWithTimestamp 10.
        /// </summary>
        internal const int HeaderSizeWithoutTimestamp = 6;
        internal const int HeaderSizeWithTimestamp = 10;
        internal const int TimestampSize = 4;
        /// <summary>
        /// Going by their names, position 4 holds the high byte and position 5 the low byte, so
        /// bytes 0x01 and 0x2C would give 1 × 256 + 44 = 300.
        /// </summary>
        internal const int TraceDataMostSignificantByte = 4;
        internal const int TraceDataLeastSignificantByte = 5;
        internal const int EntityLowerBound = 0;
        /// <summary>
        /// The entity and group upper bounds equal the highest values in EntityId (Location = 7)
        /// and GsmTraceGroups (22).
        /// </summary>
        internal const int EntityUpperBound = 7;
        internal const int GroupLowerBound = 0;
        internal const int GroupUpperBound = 22;
        internal const int TraceLowerBound = 0;
        internal const int TraceUpperBound = 18;
        internal const int FormatLowerBound = 0;
        internal const int FormatUpperBound = 1;
        internal const BaudRate BaudRateDefault = BaudRate.Baud480600;
    }

    /// <summary>
    /// None is the default value 0, which comes before every real version.
    /// </summary>
    public enum ProtocolVersion
    {
        None,
        Version3,
        Version31,
        Version32,
        Version34
    }

    /// <summary>
    /// GetServices adds its results to the list the caller passes in rather than returning a new
    /// one. Dispose is declared on the interface itself, and Standard is the only property with a
    /// setter.
    /// </summary>
    public interface IProduct
    {
        string ActivateTrace { get; }
        string DeactivateTrace { get; }
        ProtocolVersion ProtocolVersion { get; }
        ProducerIdentity ProducerIdentity { get; }
        Standard Standard { get; set; }
        Technology GsmBands { get; }
        Technology WcdmaBands { get; }
        void Dispose ();
        void GetServices (NokiaTraceChannel channel, IServiceFactory factory, List<ServiceIdentity> services);
        Collection<IAddition> GetAdditions (NokiaTraceChannel channel);
        IServiceExecuter GetServiceExecuter (Type type);
    }

    public enum Standard
    {
        None,
        Europe,
        NorthAmerica
    }

    /// <summary>
    /// These are flags, so locks combine bitwise and 0 means no lock is set. For example,
    /// GSM900Locked | GSM1800Locked = 3.
    /// </summary>
    [Flags]
    public enum GsmBandsVersion31
    {
        [LocalizedDescription("AllBandsSupported",
            typeof (Properties.Resources))]
        AllBandsSupported = 0,
        [LocalizedDescription("GSM900Locked", typeof(Properties.Resources))]
        GSM900Locked = 1,
        [LocalizedDescription("GSM1800Locked", typeof(Properties.Resources))]
        GSM1800Locked = 2,
        [LocalizedDescription("GSM1900Locked", typeof(Properties.Resources))]
        GSM1900Locked = 4,
        [LocalizedDescription("GSM850Locked", typeof(Properties.Resources))]
        GSM850Locked = 8
    }

    /// <summary>
    /// These are plain values rather than flags, so 3 here means GSM850Locked by itself. In
    /// GsmBandsVersion31, 3 means 900 and 1800 together, and 850 is 8.
    /// </summary>
    public enum GsmBandsVersion3
    {
        [LocalizedDescription("BandLockDisabledVersion3",
             typeof(Properties.Resources))]
        BandLockDisabled = 0,
        [LocalizedDescription("GSM900Locked", typeof(Properties.Resources))]
        GSM900Locked = 1,
        [LocalizedDescription("GSM1800Locked", typeof(Properties.Resources))]
        GSM1800Locked = 2,
        [LocalizedDescription("GSM850Locked", typeof(Properties.Resources))]
        GSM850Locked = 3,
        [LocalizedDescription("GSM1900Locked", typeof(Properties.Resources))]
        GSM1900Locked = 4
    }

    /// <summary>
    /// WCDMA FDD band n uses bit n−1, so Band5 = 1 &lt;&lt; 4 = 16. Band1 | Band8 = 129, and 0
    /// means no band restriction.
    /// </summary>
    [Flags]
    public enum WcdmaBandsVersion31
    {
        [LocalizedDescription("AllBandsSupported",
           typeof (Properties.Resources))]
        AllBandsSupported = 0,

        [LocalizedDescription("WcdmaFddBand1", typeof(Properties.Resources))]
        WcdmaFddBand1 = 1,

        [LocalizedDescription("WcdmaFddBand2", typeof(Properties.Resources))]
        WcdmaFddBand2 = 2,

        [LocalizedDescription("WcdmaFddBand3", typeof(Properties.Resources))]
        WcdmaFddBand3 = 4,

        [LocalizedDescription("WcdmaFddBand4", typeof(Properties.Resources))]
        WcdmaFddBand4 = 8,

        [LocalizedDescription("WcdmaFddBand5", typeof(Properties.Resources))]
        WcdmaFddBand5 = 16,

        [LocalizedDescription("WcdmaFddBand6", typeof(Properties.Resources))]
        WcdmaFddBand6 = 32,

        [LocalizedDescription("WcdmaFddBand7", typeof(Properties.Resources))]
        WcdmaFddBand7 = 64,

        [LocalizedDescription("WcdmaFddBand8", typeof(Properties.Resources))]
        WcdmaFddBand8 = 128,

        [LocalizedDescription("WcdmaFddBand9", typeof(Properties.Resources))]
        WcdmaFddBand9 = 256,

        [LocalizedDescription("WcdmaFddBand10", typeof(Properties.Resources))]
        WcdmaFddBand10 = 512,

        [LocalizedDescription("WcdmaFddBand11", typeof(Properties.Resources))]
        WcdmaFddBand11 = 1024,

        [LocalizedDescription("WcdmaFddBand12", typeof(Properties.Resources))]
        WcdmaFddBand12 = 2048,

        [LocalizedDescription("WcdmaFddBand13", typeof(Properties.Resources))]
        WcdmaFddBand13 = 4096,

        [LocalizedDescription("WcdmaFddBand14", typeof(Properties.Resources))]
        WcdmaFddBand14 = 8192
    }
}
