namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Qualcomm.Additions;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;
    using NORRIRA.IdentityRepository;
    using ModemProducts = global::NORRIRA.IdentityRepository.Qualcomm;

    /// <summary>
    /// This is a singleton Class used for creating Rat systems
    /// </summary>
    public class RatLockFactory
    {
        private static readonly RatLockFactory SingletonInstance;
        private readonly Dictionary<Identity, Creator> creatorDictionary;
        private readonly Dictionary<Identity, ModePreferences> preconfiguredApiCapabilities;

        internal delegate IChannelModule Creator();

        /// <summary>
        /// Gets the factory singleton instance 
        /// </summary>
        public static RatLockFactory Instance
        {
            get { return SingletonInstance; }
        }

        /// <summary>
        /// Create a RAT system for a specific product Identity
        /// </summary>
        /// <param name="productIdentity">The product Identity</param>
        /// <param name="creator">The custom creator of RAT system</param>
        /// <returns>A RAT system for the specific product (null if no system is provided for product)</returns>
        internal IChannelModule GetAddition(Identity productIdentity, Creator creator)
        {
            return GetAddition(productIdentity, null, creator);
        }

        /// <summary>
        /// Create a RAT system for a specific product Identity
        /// </summary>
        /// <param name="productIdentity">The product Identity</param>
        /// <param name="getApiWrapper">Delegate to get the API wrapper.</param>
        /// <param name="creator">The custom creator of RAT system</param>
        /// <returns>A RAT system for the specific product (null if no system is provided for product)</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule GetAddition(Identity productIdentity, Func<IApiWrapper> getApiWrapper, Creator creator = null)
        {
            IChannelModule ratLockAddition = null;

            Creator defaultCreator;
            if (creatorDictionary.TryGetValue(productIdentity, out defaultCreator))
            {
                creator = defaultCreator;
            }

            ratLockAddition = creator == null ? null : creator.Invoke();

            var nvAddition = ratLockAddition as RatLockNVItemAddition;
            if (nvAddition != null)
            {
                nvAddition.ApiWrapper = getApiWrapper != null ? getApiWrapper() : null;
            }
            else if (ratLockAddition == null)
            {
                if (getApiWrapper != null)
                {
                    var apiWrapper = getApiWrapper();
                    if (apiWrapper != null && apiWrapper.IsInitialized && apiWrapper.IsSupported())
                    {
                        var version = apiWrapper.GetVersionForService(ServiceType.Nas);
                        Tracer.Write(TraceCategory.Qualcomm, TraceEventType.Warning, "NetworkAccess Version: {0}", new object[] { version.ToString() });
                        if (version >= new Version(1, 1))
                        {
                            var apiCapabilities = GetApiBasedCapabilities(productIdentity);
                            ratLockAddition = new RatLockApiAddition(apiWrapper, apiCapabilities, 20);
                        }
                    }
                }
            }

            if (ratLockAddition == null && !creatorDictionary.ContainsKey(productIdentity))
            {
                ratLockAddition = new RatLockNVItemAddition();
            }

            return ratLockAddition;
        }

        /// <summary>
        /// Create an Rat system for a option based QCAT Modem
        /// </summary>
        /// <returns>A Rat system for option modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule RatLockOption()
        {
            return new RatLockOptionAddition();
        }

        /// <summary>
        /// Create an Rat system for a Sierra QCAT Modem
        /// </summary>
        /// <returns>A Rat system for Sierra modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule RatLockSierra()
        {
            return new RatLockSierraAddition();
        }

        /// <summary>
        /// Create an Rat system for a Galvorio QCAT Modem
        /// </summary>
        /// <returns>A Rat system for Galvorio modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule RatLockGalvorio()
        {
            return new RatLockGalvorioAddition();
        }

        /// <summary>
        /// Create an Rat system for a Galvorio QCAT Modem
        /// </summary>
        /// <returns>A Rat system for Galvorio modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule RatLockGalvorioLegacy()
        {
            return new RatLockGalvorioAdditionLegacy();
        }

        /// <summary>
        /// Create an Rat system for a NORRIRA Sony QCAT Modem
        /// </summary>
        /// <returns>A Rat system for NORRIRA Sony modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule RatLockNorriraSony()
        {
            return new RatLockSonyAddition();
        }

        /// <summary>
        /// Create an Rat system for a NORRIRA Sony QCAT Modem - LTE Capable
        /// </summary>
        /// <returns>A Rat system for NORRIRA Sony modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule RatLockNorriraSonyLteCapable()
        {
            return new RatLockSonyAddition(true);
        }

        /// <summary>
        /// Create an Rat system for a NVItem based QCAT Modem
        /// </summary>
        /// <returns>A Rat system for NVItem modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal static IChannelModule RatLockNvItem()
        {
            return new RatLockNVItemAddition();
        }

        /// <summary>
        /// Create an Rat system for a QCAT Modem that supports Cdma2000, EvDo and Lte
        /// </summary>
        /// <returns>A Rat system for NVItem modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule RatLockNvItemCdmaLte()
        {
            return new RatLockNVItemAddition(new List<TechnologyDescriptor>
                                                 {
                                                     Cdma2000.TechnologyDescriptor, 
                                                     EvDo.TechnologyDescriptor, 
                                                     Lte.TechnologyDescriptor
                                                 });
        }

        /// <summary>
        /// Create an Rat system for a QCAT Modem that supports Gsm, Wcdma, Cdma2000, EvDo and Lte
        /// </summary>
        /// <returns>A Rat system for NVItem modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule RatLockNvItemUmtsCdmaLte()
        {
            var techDescriptors = new List<TechnologyDescriptor>();
            techDescriptors.Add(Gsm.TechnologyDescriptor);
            techDescriptors.Add(Wcdma.TechnologyDescriptor);
            techDescriptors.Add(Cdma2000.TechnologyDescriptor);
            techDescriptors.Add(EvDo.TechnologyDescriptor);
            techDescriptors.Add(Lte.TechnologyDescriptor);

            return new RatLockNVItemAddition(techDescriptors);
        }

        /// <summary>
        /// Create an Rat system for a TORTAVIA QCAT Modem
        /// </summary>
        /// <returns>A Rat system for TORTAVIA modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule RatLockTortavia()
        {
            return new RatLockTortaviaAddition();
        }
        
        /// <summary>
        /// Create an Rat system for a QCAT Modem that supports Gsm, Wcdma and Lte
        /// </summary>
        /// <returns>A Rat system for Diag supported modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule RatLockDiagGsmWcdmaLte()
        {
            return new RatLockDiagAddition(new List<TechnologyDescriptor>
                                                 {
                                                     Gsm.TechnologyDescriptor, 
                                                     Wcdma.TechnologyDescriptor, 
                                                     Lte.TechnologyDescriptor
                                                 });
        }

        protected RatLockFactory()
        {
            creatorDictionary = new Dictionary<Identity, Creator>
                                    {
                                        { ModemProducts.iConHsupa, this.RatLockOption },
                                        { ModemProducts.GlobeTrotterExpressHsupa, this.RatLockOption },
                                        { ModemProducts.GT3Gp, this.RatLockOption },
                                        { ModemProducts.iCon401, this.RatLockOption },
                                        { ModemProducts.GT72Ready, this.RatLockOption },
                                        { ModemProducts.iCon72, this.RatLockOption },
                                        { ModemProducts.iCon451, this.RatLockOption },
                                        { ModemProducts.iCon452, this.RatLockOption },

                                        { ModemProducts.E367, this.RatLockGalvorioLegacy },
                                        { ModemProducts.E392, this.RatLockGalvorio },
                                        { ModemProducts.E397, this.RatLockGalvorio },
                                        { ModemProducts.E398, this.RatLockGalvorio },
                                        { ModemProducts.ME909, this.RatLockGalvorio },

                                        { ModemProducts.D6503Odm, this.RatLockNorriraSonyLteCapable },
                                        { ModemProducts.arcS, this.RatLockNorriraSony },

                                        { ModemProducts.UML290, this.RatLockNvItemUmtsCdmaLte },

                                        { ModemProducts.MC551, this.RatLockNvItemCdmaLte },
                                        { ModemProducts.SphL710, this.RatLockNvItemCdmaLte },
                                        { ModemProducts.E6710, this.RatLockNvItemCdmaLte },

                                        { ModemProducts.MF683, this.RatLockTortavia },

                                        // Diag 
                                        { ModemProducts.D727, this.RatLockDiagGsmWcdmaLte },
                                        { ModemProducts.Me906E, this.RatLockDiagGsmWcdmaLte },

                                        // Apple
                                        { ModemProducts.iPhone5, null }, // not supported for lock, but it should not send NV-item lock requests either
                                        { ModemProducts.iPhone6, null }, // not supported for lock, but it should not send NV-item lock requests either
                                        { ModemProducts.iPhone6S, null }, // not supported for lock, but it should not send NV-item lock requests either
                                        { ModemProducts.iPhone4S, null }, // not supported for lock, but it should not send NV-item lock requests either

                                        // Quavilor
                                        { ModemProducts.SmA500G, this.RatLockDiagGsmWcdmaLte },
                                        { ModemProducts.SghI257, this.RatLockDiagGsmWcdmaLte },
                                        { ModemProducts.SmG900F, this.RatLockDiagGsmWcdmaLte },
                                        { ModemProducts.SmG901F, this.RatLockDiagGsmWcdmaLte },
                                        { ModemProducts.SmN910F, this.RatLockDiagGsmWcdmaLte },
                                        { ModemProducts.SmN910FOdm, this.RatLockDiagGsmWcdmaLte },
                                        { ModemProducts.SmN910G, this.RatLockDiagGsmWcdmaLte },
                                        { ModemProducts.SmN910GOdm, this.RatLockDiagGsmWcdmaLte },
                                        { ModemProducts.SghI257Commercial, this.RatLockDiagGsmWcdmaLte },

                                        { ModemProducts.AC340U, this.RatLockDiagGsmWcdmaLte },

                                        // Sierra
                                        { ModemProducts.SW888, this.RatLockSierra },
                                        { ModemProducts.MC8700, this.RatLockSierra },
                                        { ModemProducts.AC320U, this.RatLockSierra },
                                        { ModemProducts.MC7710, this.RatLockSierra },
                                        { ModemProducts.MC8801, this.RatLockSierra },
                                        { ModemProducts.Gobi2000, this.RatLockSierra },
                                        { ModemProducts.SW885, this.RatLockSierra },
                                        { ModemProducts.MC7700, this.RatLockSierra },
                                        { ModemProducts.MC8795V, this.RatLockSierra },
                                        { ModemProducts.MC7750, this.RatLockSierra },
                                        { ModemProducts.MC5728V, this.RatLockSierra },
                                        { ModemProducts.MC7355, this.RatLockSierra },
                                        { ModemProducts.AC503, this.RatLockSierra },
                                        { ModemProducts.AC250U, this.RatLockSierra },
                                        { ModemProducts.AC319U, this.RatLockSierra },
                                        { ModemProducts.AC330U, this.RatLockSierra },
                                        { ModemProducts.AC313U, this.RatLockSierra },
                                        { ModemProducts.SWUSB306, this.RatLockSierra },
                                        { ModemProducts.SWUSB307, this.RatLockSierra },
                                        { ModemProducts.SWUSB308, this.RatLockSierra },
                                        { ModemProducts.SWUSB309, this.RatLockSierra },
                                        { ModemProducts.SWUSB310, this.RatLockSierra },
                                        { ModemProducts.SWUSB312, this.RatLockSierra },                                        
                                    };

            // Using ModemInterface API
            preconfiguredApiCapabilities = new Dictionary<Identity, ModePreferences>();
            InitPreconfiguredCapabilitiesForApiBasedLocks();
        }

        private void InitPreconfiguredCapabilitiesForApiBasedLocks()
        {
            preconfiguredApiCapabilities.Add(ModemProducts.GtI9305, ModePreferences.Gsm | ModePreferences.Umts | ModePreferences.Lte);
            preconfiguredApiCapabilities.Add(ModemProducts.GtI9305Odm, ModePreferences.Gsm | ModePreferences.Umts | ModePreferences.Lte);
            preconfiguredApiCapabilities.Add(ModemProducts.GtI9505Odm, ModePreferences.Gsm | ModePreferences.Umts | ModePreferences.Lte);
            preconfiguredApiCapabilities.Add(ModemProducts.GtI9506Odm, ModePreferences.Gsm | ModePreferences.Umts | ModePreferences.Lte);
            preconfiguredApiCapabilities.Add(ModemProducts.D6503Odm, ModePreferences.Gsm | ModePreferences.Umts | ModePreferences.Lte);
            preconfiguredApiCapabilities.Add(ModemProducts.LT25i, ModePreferences.Gsm | ModePreferences.Umts | ModePreferences.Lte);
            preconfiguredApiCapabilities.Add(ModemProducts.LT30at, ModePreferences.Gsm | ModePreferences.Umts | ModePreferences.Lte);
            preconfiguredApiCapabilities.Add(ModemProducts.SmN900tOdm, ModePreferences.Gsm | ModePreferences.Umts | ModePreferences.Lte);
            preconfiguredApiCapabilities.Add(ModemProducts.SmN900VOdm, ModePreferences.Gsm | ModePreferences.Cdma2000 | ModePreferences.EvDo | ModePreferences.Lte);
            preconfiguredApiCapabilities.Add(ModemProducts.SmN900AOdm, ModePreferences.Gsm | ModePreferences.Umts | ModePreferences.Lte);
            preconfiguredApiCapabilities.Add(ModemProducts.ShvE330kOdm, ModePreferences.Gsm | ModePreferences.Umts | ModePreferences.Lte);
        }

        private ModePreferences? GetApiBasedCapabilities(Identity productIdentity)
        {
            ModePreferences? apiCapabilities = null;
            if (preconfiguredApiCapabilities.ContainsKey(productIdentity))
            {
                apiCapabilities = preconfiguredApiCapabilities[productIdentity];
            }

            return apiCapabilities;
        }

        static RatLockFactory()
        {
            SingletonInstance = new RatLockFactory();
        }
    }
}
