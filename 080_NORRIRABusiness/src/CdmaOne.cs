/*
 * Describes the CdmaOne technology: fixed Guid identities for the technology and its ten bands,
 * one shared technology descriptor, and band objects built on first use. Each band property
 * creates its PairedBand once through a Cdma factory call, passing its own identity and the shared
 * descriptor, and caches it in a static field. AllBands gathers the ten cached bands, and
 * SupportedFrequencyRange scans AllBands for the lowest and highest frequency. Every lazy creation
 * uses double-checked locking on the single SyncRoot object. Constructing an instance may register
 * KPI reports, depending on platform configuration.
 */
namespace NORRIRA.Business
{
    using System;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    using NORRIRA.Core;
    using NORRIRA.Configuration;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents CdmaOne mobile communication technology specifications.
    /// </summary>
    [Serializable]
    public class CdmaOne : Technology
    {
        /// <summary>The CdmaOne technology unique identity.</summary>
        public static readonly Guid TechnologyIdentity
            = new Guid("386b977e-d518-4b96-b55a-920357fabf74");
        /// <summary>The CdmaOne American Cellular band identity.</summary>
        public static readonly Guid IdentityAmericanCellular
            = new Guid("ed5f20f5-df3f-41f2-91b1-b2e6a0d0bf83");
        /// <summary>The CdmaOne American PCS band identity.</summary>
        public static readonly Guid IdentityAmericanPcs
            = new Guid("edff114e-65ce-4464-8065-813b2af38846");
        /// <summary>The CdmaOne Japanese 800 MHz band Class 0 identity.</summary>
        public static readonly Guid IdentityJapanese800BC0
            = new Guid("2a490051-4a94-47b8-9e37-cba6dc806fac");
        /// <summary>The CdmaOne Japanese 800 MHz band Class 3 identity.</summary>
        public static readonly Guid IdentityJapanese800BC3
            = new Guid("385015b6-aa95-49d7-a202-502ed7362e51");
        /// <summary>The CdmaOne 450 MHz band identity.</summary>
        public static readonly Guid Identity450
            = new Guid("368dd46b-f4f6-4642-a49b-90ca870ab9f1");
        /// <summary>The CdmaOne IMT-2000 band identity.</summary>
        public static readonly Guid IdentityImt2000
            = new Guid("465e5c6e-a177-458d-b1cc-05fccd892f43");
        /// <summary>The CdmaOne AWS 2100 band identity.</summary>
        public static readonly Guid IdentityAws2100
            = new Guid("1a86a7be-7d71-4cf9-ad8e-28d23b8175ad");
        /// <summary>The CdmaOne Extended SMR 800 band identity.</summary>
        public static readonly Guid IdentityExtendedSmr800
            = new Guid("02bd9ba1-2a89-4761-bb0c-6f81b1d2929f");
        /// <summary>The CdmaOne Extended American PCS band identity.</summary>
        public static readonly Guid IdentityExtendedAmericanPcs
            = new Guid("c04399a1-c50c-4db0-ab96-a89b66d19145");
        /// <summary>The CdmaOne 1600 MHz band identity.</summary>
        public static readonly Guid Identity1600
            = new Guid("87e9b906-f545-4590-ac42-1085955bbb5b");
        /// <summary>The CdmaOne technology descriptor.</summary>
        private static readonly TechnologyDescriptor CdmsOneTechnologyDescriptor
            = new TechnologyDescriptor(TechnologyIdentity, new Name("CdmaOne"), RadioTechnology.Cdma2000);
        /// <summary>Thread unsafe fields synchronizer.</summary>
        private static readonly Object SyncRoot = new Object();
        /// <summary>
        /// Each band field starts null and is set once by its matching property inside the SyncRoot
        /// lock; other code should read the band through the property so that it gets created.
        /// </summary>
        private static PairedBand americanCellular
            ;
        private static PairedBand americanPcs
            ;
        private static PairedBand japanese800Bc0
            ;
        private static PairedBand japanese800Bc3
            ;
        private static PairedBand band450    
            ;
        private static PairedBand imt2000    
            ;
        private static PairedBand aws2100    
            ;
        private static PairedBand extendedSmr800
            ;
        private static PairedBand extendedAmericanPcs
            ;
        private static PairedBand band1600   
            ;
        /// <summary>
        /// Set on the first read of AllBands, holding the same instances that the individual band
        /// properties return.
        /// </summary>
        private static BandCollection allBands
            ;
        /// <summary>
        /// Set on the first read of SupportedFrequencyRange and never recomputed, even if the bands
        /// it was derived from change later.
        /// </summary>
        private static FrequencyRange supportedFrequencyRange
            ;

        /// <summary>
        /// Gets the CdmaOne technology specific descriptor.
        /// </summary>
        /// <value>
        /// The CdmaOne technology specific descriptor.
        /// </value>
        public static TechnologyDescriptor TechnologyDescriptor
        {
            // The descriptor is created during type initialization, so it exists before any band
            // property passes it to a Cdma factory method.
            get { return CdmsOneTechnologyDescriptor; }
        }

        /// <summary>
        /// Gets the CdmaOne bands collection.
        /// </summary>
        /// <value>
        /// The CdmaOne bands collection.
        /// </value>
        public static BandCollection AllBands
        {
            get
            {
                // The unlocked null test skips the lock once the collection exists; the second
                // test inside the lock stops two threads that both saw null from each building a
                // collection.
                if (allBands == null)
                {
                    lock (SyncRoot)
                    {
                        if (allBands == null)
                        {
                            // Each band property in this initializer takes SyncRoot again while
                            // this thread already holds it; C# lock is reentrant for the same
                            // thread, so this nesting does not deadlock. Reading AllBands forces
                            // creation of all ten bands in this listed order.
                            allBands = new BandCollection
                                           {
                                               AmericanCellular,
                                               AmericanPcs,
                                               Aws2100,
                                               Imt2000,
                                               Japanese800BC0,
                                               Japanese800BC3,
                                               MHz450,
                                               ExtendedSmr800,
                                               ExtendedAmericanPcs,
                                               MHz1600
                                           };
                        }
                    }
                }
                return allBands;
            }
        }

        public static BandDescriptorCollection AllBandDescriptors
        {
            get
            {
                // A new descriptor collection is built from AllBands on every read, so nothing
                // here is cached.
                return new BandDescriptorCollection { AllBands };
            }
        }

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
                            // The seeds are the opposite extremes, so the first band with both
                            // ends known replaces them. If no band has both ends, the range is
                            // built from these untouched seeds, Int64.MaxValue to Int64.MinValue.
                            Int64  minimum = Int64.MaxValue;
                            Int64  maximum = Int64.MinValue;
                            // Reading AllBands here takes SyncRoot again on the same thread, which
                            // the reentrant lock allows.
                            foreach (var band in AllBands)
                            {
                                Int64? min = band.FrequencyRange.Min.Hertz;
                                Int64? max = band.FrequencyRange.Max.Hertz;
                                // A band that lacks either end is skipped entirely, so it
                                // contributes neither its minimum nor its maximum.
                                if (min.HasValue && max.HasValue)
                                {
                                    // Example: bands spanning 100–200 Hz and 150–300 Hz give a
                                    // minimum of 100 after the first band, which the second band
                                    // leaves unchanged, and a maximum of 300 after the second.
                                    minimum = minimum > min.Value ? min.Value : minimum;
                                    maximum = maximum < max.Value ? max.Value : maximum;
                                }
                            }
                            // The result is one span from the lowest band start to the highest
                            // band end, including any gaps between bands.
                            supportedFrequencyRange = new FrequencyRange(
                                new Frequency(minimum, Unit.Hertz),
                                new Frequency(maximum, Unit.Hertz));
                        }
                    }
                }
                return supportedFrequencyRange;
            }
        }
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
                            // Each band property follows this pattern: the factory runs at most
                            // once, and later reads return the cached instance without taking the
                            // lock.
                            americanCellular = Cdma.CreateAmericanCellular(IdentityAmericanCellular, TechnologyDescriptor);
                        }
                    }
                }
                return americanCellular;
            }
        }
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
                            // The PCS band is kept apart from ExtendedAmericanPcs, which has its
                            // own identity and field.
                            americanPcs = Cdma.CreateAmericanPcs(IdentityAmericanPcs, TechnologyDescriptor);
                        }
                    }
                }
                return americanPcs;
            }
        }
        public static PairedBand Japanese800BC0
        {
            get
            {
                if (japanese800Bc0 == null)
                {
                    lock (SyncRoot)
                    {
                        if (japanese800Bc0 == null)
                        {
                            japanese800Bc0 = Cdma.CreateJapanese800BC0(IdentityJapanese800BC0, TechnologyDescriptor);
                        }
                    }
                }
                return japanese800Bc0;
            }
        }
        public static PairedBand Japanese800BC3
        {
            get
            {
                if (japanese800Bc3 == null)
                {
                    lock (SyncRoot)
                    {
                        if (japanese800Bc3 == null)
                        {
                            // Class 0 and Class 3 are separate bands, each with its own identity
                            // and cached field.
                            japanese800Bc3 = Cdma.CreateJapanese800BC3(IdentityJapanese800BC3, TechnologyDescriptor);
                        }
                    }
                }
                return japanese800Bc3;
            }
        }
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
                            // The backing field is band450, though the property is named MHz450.
                            band450 = Cdma.CreateMHz450(Identity450, TechnologyDescriptor);
                        }
                    }
                }
                return band450;
            }
        }
        public static PairedBand Imt2000
        {
            get
            {
                if (imt2000 == null)
                {
                    lock (SyncRoot)
                    {
                        if (imt2000 == null)
                        {
                            imt2000 = Cdma.CreateImt2000(IdentityImt2000, TechnologyDescriptor);
                        }
                    }
                }
                return imt2000;
            }
        }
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
                            // Built only on first read, either directly or through AllBands.
                            aws2100 = Cdma.CreateAws2100(IdentityAws2100, TechnologyDescriptor);
                        }
                    }
                }
                return aws2100;
            }
        }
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
                            extendedSmr800 = Cdma.CreateExtendedSmr800(IdentityExtendedSmr800, TechnologyDescriptor);
                        }
                    }
                }
                return extendedSmr800;
            }
        }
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
                            extendedAmericanPcs = Cdma.CreateExtendedAmericanPcs(IdentityExtendedAmericanPcs, TechnologyDescriptor);
                        }
                    }
                }
                return extendedAmericanPcs;
            }
        }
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
                            // The backing field is band1600, though the property is named MHz1600.
                            band1600 = Cdma.CreateMHz1600(Identity1600, TechnologyDescriptor);
                        }
                    }
                }
                return band1600;
            }
        }

        public CdmaOne()
        {
            // Registration runs on every construction of a CdmaOne whose configured Cdma KPI flag
            // compares equal to true, so creating several instances calls it several times; any
            // other value skips it.
            if(PlatformConfiguration.product.Capabilities.KpiReports.Cdma.Enabled == true)
                GenerateCdmaOneKpiReports.RegisterCdmaKPIReports();
        }
    }
}
