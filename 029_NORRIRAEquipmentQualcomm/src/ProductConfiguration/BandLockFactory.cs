/*
 * Picks and builds the band-lock channel module for a product identity. A static singleton fills
 * two lookup tables once. The first maps identities to parameterless creators of vendor-specific
 * additions. The second maps identities to fixed pairs of band mask and LTE band mask. GetAddition
 * first uses a creator, from the table or else from the caller. Only when that yields nothing and
 * an API wrapper factory is supplied does it fall back to an API-based lock, whose wrapper must be
 * initialized, supported and report a NAS service version of at least 1.1. The preconfigured masks
 * are read only on that fallback path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using Qualcomm = NORRIRA.IdentityRepository.Qualcomm;

    /// <summary>
    /// Callers reach the shared object through Instance. The protected constructor still lets a
    /// subclass build its own instance, with its own freshly filled tables.
    /// </summary>
    public class BandLockFactory
    {
        /// <summary>
        /// Built exactly once by the static constructor, before the first use of the type.
        /// </summary>
        private static readonly BandLockFactory SingletonInstance;
        /// <summary>
        /// Identity to creator. The entry for a known identity takes precedence over any creator
        /// the caller passes to GetAddition.
        /// </summary>
        private readonly Dictionary<Identity, Creator> creatorDictionary;
        /// <summary>
        /// Identity to a pair of band mask and nullable LTE mask, consumed only when an API-based
        /// band lock is built. Every entry added here supplies a non-null LTE mask.
        /// </summary>
        private readonly Dictionary<Identity, Tuple<BandCapability, LteBandCapability?>> preconfiguredApiCapabilities;

        static BandLockFactory()
        {
            SingletonInstance = new BandLockFactory();
        }

        public static BandLockFactory Instance
        {
            get { return SingletonInstance; }
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key. Listing an identity twice in either table
        /// would therefore make the static constructor fail, and the type would become unusable.
        /// </summary>
        protected BandLockFactory()
        {
            creatorDictionary = new Dictionary<Identity, Creator>();
            preconfiguredApiCapabilities = new Dictionary<Identity, Tuple<BandCapability, LteBandCapability?>>();
            InitPreconfiguredBandCapabilitiesForApiBasedLocks();
            // Identities in this group all get the same creator. Adding a product means one more
            // Add line with the matching creator method.
            creatorDictionary.Add(Qualcomm.GlobeTrotterExpressHsupa, BandLockOption);
            creatorDictionary.Add(Qualcomm.GT3Gp, BandLockOption);
            creatorDictionary.Add(Qualcomm.GT72Ready, BandLockOption);
            creatorDictionary.Add(Qualcomm.iCon72, BandLockOption);
            creatorDictionary.Add(Qualcomm.iConHsupa, BandLockOption);
            creatorDictionary.Add(Qualcomm.iCon401, BandLockOption);
            creatorDictionary.Add(Qualcomm.iCon451, BandLockOption);
            creatorDictionary.Add(Qualcomm.iCon452, BandLockOption);

            creatorDictionary.Add(Qualcomm.SWUSB306, BandLockSierra);
            creatorDictionary.Add(Qualcomm.SWUSB307, BandLockSierra);
            creatorDictionary.Add(Qualcomm.SWUSB308, BandLockSierra);
            creatorDictionary.Add(Qualcomm.SWUSB309, BandLockSierra);
            creatorDictionary.Add(Qualcomm.SWUSB310, BandLockSierra);
            creatorDictionary.Add(Qualcomm.SWUSB312, BandLockSierra);
            creatorDictionary.Add(Qualcomm.SW885, BandLockSierra);
            creatorDictionary.Add(Qualcomm.SW888, BandLockSierra);
            creatorDictionary.Add(Qualcomm.AC503, BandLockSierra);
            creatorDictionary.Add(Qualcomm.MC8700, BandLockSierra);
            creatorDictionary.Add(Qualcomm.AC320U, BandLockSierra);
            // MC7710 and MC7700 are the only identities in this block mapped to the extended
            // Sierra creator rather than the plain one.
            creatorDictionary.Add(Qualcomm.MC7710, BandLockSierraExtended);
            creatorDictionary.Add(Qualcomm.MC8801, BandLockSierra);
            creatorDictionary.Add(Qualcomm.Gobi2000, BandLockSierra);
            creatorDictionary.Add(Qualcomm.AC313U, BandLockSierra);
            creatorDictionary.Add(Qualcomm.MC7700, BandLockSierraExtended);
            creatorDictionary.Add(Qualcomm.AC319U, BandLockSierra);
            creatorDictionary.Add(Qualcomm.AC250U, BandLockSierra);

            creatorDictionary.Add(Qualcomm.arcS, BandLockNorriraSony);
            creatorDictionary.Add(Qualcomm.D6503Odm, BandLockNorriraSonyLteCapable);

            creatorDictionary.Add(Qualcomm.E397, BandLockGalvorio);
            creatorDictionary.Add(Qualcomm.E398, BandLockGalvorio);
            creatorDictionary.Add(Qualcomm.ME909, BandLockGalvorio);
        }

        /// <summary>
        /// Resolution order: table creator, then caller creator, then API fallback. Example: an
        /// identity absent from the table, with creator null and a non-null getApiWrapper, goes
        /// straight to TryCreateApiBasedBandLock. The same call with getApiWrapper null returns
        /// null.
        /// </summary>
        internal IChannelModule GetAddition(Identity productIdentity, Func<IApiWrapper> getApiWrapper, Creator creator = null)
        {
            Creator knownCreator;
            // A table hit overwrites the creator argument, so the caller's creator is used only
            // for identities the table does not know.
            if (creatorDictionary.TryGetValue(productIdentity, out knownCreator))
            {
                creator = knownCreator;
            }

            IChannelModule returnValue = null;
            if (creator != null)
            {
                returnValue = creator();
            }

            // A non-null module from a creator is returned as is. With no wrapper factory there is
            // no fallback, so null is returned.
            if (returnValue != null || getApiWrapper == null)
            {
                return returnValue;
            }

            return TryCreateApiBasedBandLock(productIdentity, getApiWrapper);
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
             Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule BandLockNorriraSony()
        {
            // Each creator method returns a new module on every call. The returned object is owned
            // by the caller.
            return new BandLockSonyAddition();
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule BandLockNorriraSonyLteCapable()
        {
            // Passes true to the Sony addition, unlike BandLockNorriraSony, which uses the
            // parameterless constructor.
            return new BandLockSonyAddition(true);
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule BandLockOption()
        {
            return new BandLockOptionAddition();
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule BandLockSierra()
        {
            return new BandLockSierraAddition();
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule BandLockSierraExtended()
        {
            return new BandLockSierraExtendedAddition();
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule BandLockGalvorio()
        {
            return new BandLockGalvorioAddition();
        }

        /// <summary>
        /// Masks are composed from the private static properties below. Each identity gets its band
        /// mask, with GSM and WCDMA sets ORed together, and its LTE mask.
        /// </summary>
        private void InitPreconfiguredBandCapabilitiesForApiBasedLocks()
        {
            preconfiguredApiCapabilities.Add(Qualcomm.GtI9305, Tuple(AllGsm | Wcdma1_5_8, Lte3_7_20));
            preconfiguredApiCapabilities.Add(Qualcomm.GtI9305Odm, Tuple(AllGsm | Wcdma1_5_8, Lte3_7_20));
            preconfiguredApiCapabilities.Add(Qualcomm.GtI9210, Tuple(AllGsm | Wcdma1_8, Lte3_7_20));
            preconfiguredApiCapabilities.Add(Qualcomm.GtI9505Odm, Tuple(AllGsm | Wcdma1_2_5_8, Lte1_3_5_7_8_20));
            preconfiguredApiCapabilities.Add(Qualcomm.GtI9506Odm, Tuple(AllGsm | Wcdma1_2_5_8, Lte1_3_5_7_8_20));
            preconfiguredApiCapabilities.Add(Qualcomm.ShvE330kOdm, Tuple(AllGsm | Wcdma1_2_5_8, Lte3_8));
            preconfiguredApiCapabilities.Add(Qualcomm.D6503Odm, Tuple(AllGsmWithoutR900 | Wcdma1_2_4_5_8, Lte1_2_3_4_5_7_8_17_20));
            preconfiguredApiCapabilities.Add(Qualcomm.LT25i, Tuple(AllGsmWithoutR900 | Wcdma1_5_8, Lte1_3_5_7_20));
            preconfiguredApiCapabilities.Add(Qualcomm.LT30at, Tuple(AllGsmWithoutR900 | Wcdma1_2_4_5, Lte2_4_5_17));
            preconfiguredApiCapabilities.Add(Qualcomm.SmN900AOdm, Tuple(AllGsm | Wcdma1_2_5_8, Lte2_4_5_17));
            preconfiguredApiCapabilities.Add(Qualcomm.SmN900tOdm, Tuple(AllGsm | Wcdma1_2_5_8, Lte4_17));
            // The only entry whose band mask also includes the CDMA band classes, via Cdma0_14.
            preconfiguredApiCapabilities.Add(Qualcomm.SmN900VOdm, Tuple(AllGsm | Wcdma1_2_5_8 | Cdma0_14, Lte4_13));
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        private IChannelModule TryCreateApiBasedBandLock(Identity productIdentity, Func<IApiWrapper> getApiWrapper)
        {
            // The factory is invoked here, only on the fallback path, so a wrapper is not
            // requested when a creator already produced a module.
            IApiWrapper apiWrapper = getApiWrapper();
            // All three checks must pass; otherwise the method falls through and returns null. The
            // && ordering keeps IsInitialized and IsSupported from being called on a null wrapper.
            if (apiWrapper != null && apiWrapper.IsInitialized && apiWrapper.IsSupported())
            {
                // The NAS service version decides whether the API-based lock is offered at all.
                Version version = apiWrapper.GetVersionForService(ServiceType.Nas);
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Service version for QMI NAS is {0}", version.ToString());
                // Version comparison is component-wise. For example, 1.0 returns null, while 1.1
                // and 2.0 continue.
                if (version >= new Version(1, 1))
                {
                    // With preconfigured masks the addition receives explicit band and LTE
                    // capabilities. Without them it is built from the wrapper alone.
                    Tuple<BandCapability, LteBandCapability?> apiCapabilities = GetCapabilities(productIdentity);
                    return apiCapabilities != null
                        ? new BandLockApiAddition(apiWrapper, apiCapabilities.Item1, apiCapabilities.Item2)
                        : new BandLockApiAddition(apiWrapper);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the stored pair for the identity, or null when the identity has no entry. Null
        /// is the signal TryCreateApiBasedBandLock uses to choose the wrapper-only constructor.
        /// </summary>
        private Tuple<BandCapability, LteBandCapability?> GetCapabilities(Identity productIdentity)
        {
            Tuple<BandCapability, LteBandCapability?> apiCapabilities = null;
            if (preconfiguredApiCapabilities.ContainsKey(productIdentity))
            {
                apiCapabilities = preconfiguredApiCapabilities[productIdentity];
            }

            return apiCapabilities;
        }

        /// <summary>
        /// Shorthand so the table entries above can be written as Tuple(band, lte) without
        /// repeating the full generic type.
        /// </summary>
        private static Tuple<BandCapability, LteBandCapability?> Tuple(BandCapability band, LteBandCapability? lteBand)
        {
            return new Tuple<BandCapability, LteBandCapability?>(band, lteBand);
        }

        /// <summary>
        /// Each mask property ORs flags into a new value on every read. This one combines six GSM
        /// flags.
        /// </summary>
        private static BandCapability AllGsm
        {
            get
            {
                return
                    BandCapability.GsmDcs1800Band
                    | BandCapability.EGsm900Band
                    | BandCapability.PGsm900Band
                    | BandCapability.GsmBand850
                    | BandCapability.GsmBandRailways900Band
                    | BandCapability.GsmBandPcs1900Band;
            }
        }

        /// <summary>
        /// Same as AllGsm except that GsmBandRailways900Band is left out.
        /// </summary>
        private static BandCapability AllGsmWithoutR900
        {
            get
            {
                return
                    BandCapability.GsmDcs1800Band
                    | BandCapability.EGsm900Band
                    | BandCapability.PGsm900Band
                    | BandCapability.GsmBand850
                    | BandCapability.GsmBandPcs1900Band;
            }
        }

        private static BandCapability Wcdma1_5_8
        {
            get
            {
                return
                    BandCapability.WcdmaEuJChImt2100Band
                    | BandCapability.WcdmaUs850Band
                    | BandCapability.WcdmaEuJ900Band;
            }
        }

        /// <summary>
        /// Equals Wcdma1_2_5_8 with WcdmaUs1700Band added.
        /// </summary>
        private static BandCapability Wcdma1_2_4_5_8
        {
            get
            {
                return
                    BandCapability.WcdmaEuJChImt2100Band
                    | BandCapability.WcdmaUsPcs1900Band
                    | BandCapability.WcdmaUs1700Band
                    | BandCapability.WcdmaUs850Band
                    | BandCapability.WcdmaEuJ900Band;
            }
        }

        /// <summary>
        /// Four WCDMA flags: Wcdma1_5_8 plus WcdmaUsPcs1900Band.
        /// </summary>
        private static BandCapability Wcdma1_2_5_8
        {
            get
            {
                return
                    BandCapability.WcdmaEuJChImt2100Band
                    | BandCapability.WcdmaUsPcs1900Band
                    | BandCapability.WcdmaUs850Band
                    | BandCapability.WcdmaEuJ900Band;
            }
        }

        /// <summary>
        /// Two WCDMA flags: Wcdma1_5_8 without WcdmaUs850Band.
        /// </summary>
        private static BandCapability Wcdma1_8
        {
            get
            {
                return
                    BandCapability.WcdmaEuJChImt2100Band
                    | BandCapability.WcdmaEuJ900Band;
            }
        }

        /// <summary>
        /// Wcdma1_2_4_5_8 without WcdmaEuJ900Band.
        /// </summary>
        private static BandCapability Wcdma1_2_4_5
        {
            get
            {
                return
                    BandCapability.WcdmaEuJChImt2100Band
                    | BandCapability.WcdmaUsPcs1900Band
                    | BandCapability.WcdmaUs1700Band
                    | BandCapability.WcdmaUs850Band;
            }
        }

        /// <summary>
        /// The LTE masks are LteBandCapability flags and go into the nullable second item of each
        /// pair, separate from the BandCapability mask.
        /// </summary>
        private static LteBandCapability Lte3_7_20
        {
            get
            {
                return
                    LteBandCapability.Band3
                    | LteBandCapability.Band7
                    | LteBandCapability.Band20;
            }
        }

        private static LteBandCapability Lte1_3_5_7_8_20
        {
            get
            {
                return
                    LteBandCapability.Band1
                    | LteBandCapability.Band3
                    | LteBandCapability.Band5
                    | LteBandCapability.Band7
                    | LteBandCapability.Band8
                    | LteBandCapability.Band20;
            }
        }

        /// <summary>
        /// The widest LTE mask here, with nine flags.
        /// </summary>
        private static LteBandCapability Lte1_2_3_4_5_7_8_17_20
        {
            get
            {
                return
                    LteBandCapability.Band1
                    | LteBandCapability.Band2
                    | LteBandCapability.Band3
                    | LteBandCapability.Band4
                    | LteBandCapability.Band5
                    | LteBandCapability.Band7
                    | LteBandCapability.Band8
                    | LteBandCapability.Band17
                    | LteBandCapability.Band20;
            }
        }

        private static LteBandCapability Lte3_8
        {
            get
            {
                return
                    LteBandCapability.Band3
                    | LteBandCapability.Band8;
            }
        }

        private static LteBandCapability Lte1_3_5_7_20
        {
            get
            {
                return
                    LteBandCapability.Band1
                    | LteBandCapability.Band3
                    | LteBandCapability.Band5
                    | LteBandCapability.Band7
                    | LteBandCapability.Band20;
            }
        }

        private static LteBandCapability Lte2_4_5_17
        {
            get
            {
                return
                    LteBandCapability.Band2
                    | LteBandCapability.Band4
                    | LteBandCapability.Band5
                    | LteBandCapability.Band17;
            }
        }

        private static LteBandCapability Lte4_17
        {
            get
            {
                return
                    LteBandCapability.Band4
                    | LteBandCapability.Band17;
            }
        }

        private static LteBandCapability Lte4_13
        {
            get
            {
                return
                    LteBandCapability.Band4
                    | LteBandCapability.Band13;
            }
        }

        /// <summary>
        /// Although used with CDMA, these are BandCapability flags, so they are ORed into the first
        /// item of the pair, not the LTE mask.
        /// </summary>
        private static BandCapability Cdma0_14
        {
            get
            {
                return BandCapability.BandClass0ASystem
                    | BandCapability.BandClass14;
            }
        }

        /// <summary>
        /// A parameterless factory. GetAddition treats a null result as "no module" and may then
        /// try the API path.
        /// </summary>
        internal delegate IChannelModule Creator();
    }
}
