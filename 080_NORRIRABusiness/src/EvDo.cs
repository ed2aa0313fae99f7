namespace NORRIRA.Business
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Definitions specific to EVDO technology.
    /// </summary>
    [Serializable]
    public class EvDo : Technology
    {
        /// <summary>
        /// Carrier index range
        /// </summary>
        public const int MinCarrierIndex = 0;

        /// <summary>
        /// Carrier index range
        /// </summary>
        public const int MaxCarrierIndex = 3;

        /// <summary>
        /// Neighbor pilot set index range
        /// </summary>
        public const int MinNeighborPilotSetIndex = 0;

        /// <summary>
        /// Neighbor pilot set index range
        /// </summary>
        public const int MaxNeighborPilotSetIndex = 79;

        /// <summary>
        /// Candidate pilot set index range
        /// </summary>
        public const int MinCandidatePilotSetIndex = 0;

        /// <summary>
        /// Candidate pilot set index range
        /// </summary>
        public const int MaxCandidatePilotSetIndex = 23;

        /// <summary>
        /// Active pilot set index range
        /// </summary>
        public const int MinActivePilotSetIndex = 0;

        /// <summary>
        /// Active pilot set index range
        /// </summary>
        public const int MaxActivePilotSetIndex = 23;

        /// <summary>
        /// Technology identity.
        /// </summary>
        public static readonly Guid TechnologyIdentity = new Guid("ef61bebe-3473-4ab8-ba72-3f781f63527b");


        // Band identities
        /// <summary>
        /// The identity of the American Cellular band.
        /// </summary>
        public static readonly Guid IdentityAmericanCellular = new Guid("95b44f49-6bc2-4ea3-911f-1914b94bec34");

        /// <summary>
        /// The identity of the American PCS band.
        /// </summary>
        public static readonly Guid IdentityAmericanPcs = new Guid("a3e35534-72e9-4c79-ab74-e9948d360acc");

        /// <summary>
        /// The identity of the band around 450 MHz.
        /// </summary>
        public static readonly Guid Identity450 = new Guid("0f663363-f176-4c3f-8c16-386d110a2572");

        /// <summary>
        /// The identity of the Aws2100 band.
        /// </summary>
        public static readonly Guid IdentityAws2100 = new Guid("f7c3fb79-6b88-454e-8065-0427c8b7fb76");

        /// <summary>
        /// The identity of the extended SMR 800 band.
        /// </summary>
        public static readonly Guid IdentityExtendedSmr800 = new Guid("6ed8f7e0-13c5-426e-a498-66e975c7109f");

        /// <summary>
        /// The identity of the extended American PCS (1900 MHz) band.
        /// </summary>
        public static readonly Guid IdentityExtendedAmericanPcs = new Guid("c302add6-b55d-4700-95a0-ceb08f64d93c");

        /// <summary>
        /// The identity of the band at 1600 MHz.
        /// </summary>
        public static readonly Guid Identity1600 = new Guid("15adc1b2-16c0-460c-ac72-82cc1d29daea");

        /// <summary>
        /// The fixed descriptor of this technology.
        /// </summary>
        private static readonly TechnologyDescriptor EvdoTechnologyDescriptor = new TechnologyDescriptor(TechnologyIdentity, new Name(RadioTechnology.Evdo.Name()), RadioTechnology.Evdo);

        /// <summary>
        /// The synchronization root.
        /// </summary>
        private static readonly object SyncRoot = new object();

        /// <summary>
        /// The American cellular.
        /// </summary>
        private static PairedBand americanCellular;

        /// <summary>
        /// The american PCS.
        /// </summary>
        private static PairedBand americanPcs;

        /// <summary>
        /// The band around 450 MHz
        /// </summary>
        private static PairedBand band450;

        /// <summary>
        /// The Aws2100.
        /// </summary>
        private static PairedBand aws2100;

        /// <summary>
        /// The extended SMR 800.
        /// </summary>
        private static PairedBand extendedSmr800;

        /// <summary>
        /// The extended american PCS (1900 MHz)
        /// </summary>
        private static PairedBand extendedAmericanPcs;

        /// <summary>
        /// The band at 1600 MHz
        /// </summary>
        private static PairedBand band1600;

        /// <summary>
        /// The all bands.
        /// </summary>
        private static BandCollection allBands;

        /// <summary>
        /// Lazily detected low and high values of the frequency range.
        /// </summary>
        private static FrequencyRange supportedFrequencyRange;


        /// <summary>
        /// The technology descriptor for EVDO.
        /// </summary>
        public static TechnologyDescriptor TechnologyDescriptor
        {
            get
            {
                return EvdoTechnologyDescriptor;
            }
        }

        /// <summary>
        /// Gets all supported bands.
        /// </summary>
        public static BandCollection AllBands
        {
            get
            {
                if (allBands == null)
                {
                    lock (SyncRoot)
                    {
                        if (allBands == null)
                        {
                            allBands = new BandCollection
                            {
                               AmericanCellular, AmericanPcs, Aws2100, MHz450, ExtendedSmr800, ExtendedAmericanPcs, MHz1600
                            };
                        }
                    }
                }

                return allBands;
            }
        }

        /// <summary>
        /// The band descriptors for those bands that are defined.
        /// </summary>
        public static BandDescriptorCollection AllBandDescriptors
        {
            get
            {
                var result = new BandDescriptorCollection();

                result.Add(AllBands);

                return result;
            }
        }

        /// <summary>
        /// Gets the supported frequency range.
        /// </summary>
        public static FrequencyRange SupportedFrequencyRange
        {
            get
            {
                if (supportedFrequencyRange == null)
                {
                    lock (SyncRoot)
                    {
                        if (supportedFrequencyRange == null)
                        {
                            long max = long.MinValue;
                            long min = long.MaxValue;

                            foreach (var band in AllBands)
                            {
                                if ((band.FrequencyRange.Min.Hertz != null) &&
                                    (band.FrequencyRange.Max.Hertz != null))
                                {
                                    min = (min > band.FrequencyRange.Min.Hertz.Value) ? band.FrequencyRange.Min.Hertz.Value : min;
                                    max = (max < band.FrequencyRange.Max.Hertz.Value) ? band.FrequencyRange.Max.Hertz.Value : max;
                                }
                            }

                            supportedFrequencyRange = new FrequencyRange(new Frequency(min, Unit.UnitHz), new Frequency(max, Unit.UnitHz));
                        }
                    }
                }

                return supportedFrequencyRange;
            }
        }

        /// <summary>
        /// Gets the American Cellular band.
        /// </summary>
        public static PairedBand AmericanCellular
        {
            get
            {
                if (americanCellular == null)
                {
                    lock (SyncRoot)
                    {
                        if (americanCellular == null)
                        {
                            americanCellular = Cdma.CreateAmericanCellular(IdentityAmericanCellular,TechnologyDescriptor);
                        }
                    }
                }

                return americanCellular;
            }
        }

        /// <summary>
        /// Gets the American PCS band.
        /// </summary>
        public static PairedBand AmericanPcs
        {
            get
            {
                if (americanPcs == null)
                {
                    lock (SyncRoot)
                    {
                        if (americanPcs == null)
                        {
                            americanPcs = Cdma.CreateAmericanPcs(IdentityAmericanPcs,TechnologyDescriptor);
                        }
                    }
                }

                return americanPcs;
            }
        }

        /// <summary>
        /// Gets the band around 450 MHz.
        /// </summary>
        public static PairedBand MHz450
        {
            get
            {
                if (band450 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band450 == null)
                        {
                            band450 = Cdma.CreateMHz450(Identity450,TechnologyDescriptor);
                        }
                    }
                }

                return band450;
            }
        }

        /// <summary>
        /// Gets the Aws2100.
        /// </summary>
        public static PairedBand Aws2100
        {
            get
            {
                if (aws2100 == null)
                {
                    lock (SyncRoot)
                    {
                        if (aws2100 == null)
                        {
                            aws2100 = Cdma.CreateAws2100(IdentityAws2100,TechnologyDescriptor);
                        }
                    }
                }

                return aws2100;
            }
        }

        /// <summary>
        /// Gets the extended SMR 800.
        /// </summary>
        public static PairedBand ExtendedSmr800
        {
            get
            {
                if (extendedSmr800 == null)
                {
                    lock (SyncRoot)
                    {
                        if (extendedSmr800 == null)
                        {
                            extendedSmr800 = Cdma.CreateExtendedSmr800(IdentityExtendedSmr800,TechnologyDescriptor);
                        }
                    }
                }

                return extendedSmr800;
            }
        }

        /// <summary>
        /// Gets the extended american PCS (1900 MHz)
        /// </summary>
        public static PairedBand ExtendedAmericanPcs
        {
            get
            {
                if (extendedAmericanPcs == null)
                {
                    lock (SyncRoot)
                    {
                        if (extendedAmericanPcs == null)
                        {
                            extendedAmericanPcs = Cdma.CreateExtendedAmericanPcs(IdentityExtendedAmericanPcs,TechnologyDescriptor);
                        }
                    }
                }

                return extendedAmericanPcs;
            }
        }

        /// <summary>
        /// Gets the band at 1600 MHz
        /// </summary>
        public static PairedBand MHz1600
        {
            get
            {
                if (band1600 == null)
                {
                    lock (SyncRoot)
                    {
                        if (band1600 == null)
                        {
                            band1600 = Cdma.CreateMHz1600(Identity1600,TechnologyDescriptor);
                        }
                    }
                }

                return band1600;
            }
        }
    }
}
