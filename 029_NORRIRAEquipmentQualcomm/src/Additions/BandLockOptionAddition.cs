namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Qualcomm.AT;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Addition used to control which band the device uses for Option modules.
    /// </summary>
    [Serializable]
    public class BandLockOptionAddition : QualcommChannelModule, IBandLock
    {
        /// <summary>
        /// Dictionary containing all lockable technologies.
        /// </summary>
        private Dictionary<Technology, SelectionType> m_technolgies;

        /// <summary>
        /// Initializes a new instance of the <see cref="BandLockOptionAddition"/> class.
        /// </summary>
        public BandLockOptionAddition()
        {
            m_technolgies = new Dictionary<Technology, SelectionType>();
        }

        /// <summary>
        /// Gets the addition name.
        /// </summary>
        public Name Name => new Name(Properties.Resources.SubGroupBandLock);

        /// <summary>
        /// Gets a dictionary containing lockable technologies for this addition.
        /// </summary>
        public IDictionary<Technology, SelectionType> Capabilities
        {
            get
            {
                if (m_technolgies.Count == 0)
                {
                    // Supports all lowest level techology instances
                    var wcdma = new Technology(new TechnologyDescriptor(Guid.NewGuid(), new Name("UMTS"), RadioTechnology.Wcdma));
                    IEnumerable<string> supported = null;
                    AtSupervisor.UseAtHandler<OptionAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
                    {
                        if (atHandler != null)
                        {
                            supported = atHandler.GetPreferredBandModeSupported();
                        }
                    });

                    if (supported != null)
                    {
                        foreach (var name in supported)
                        {
                            var band = OptionAtHandler.GetBand(name);
                            if (band != null)
                            {
                                wcdma.Add(band);
                            }
                        }
                    }

                    m_technolgies.Add(wcdma, SelectionType.Single);
                }

                return m_technolgies;
            }
        }

        /// <summary>
        /// Gets currently allowed bands of supplied technology.
        /// </summary>
        /// <param name="technology">Technology to get current bands for.</param>
        /// <returns>IEnumerable containing currently allowed bands.</returns>
        public IEnumerable<BandDescriptor> GetCurrentLock(TechnologyDescriptor technology)
        {
            var bands = new List<BandDescriptor>();
            IEnumerable<string> currentBandMode = null;
            AtSupervisor.UseAtHandler<OptionAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
            {
                if (atHandler != null)
                {
                    currentBandMode = atHandler.GetPreferredBandModeCurrent();
                }
            });

            if (currentBandMode != null)
            {
                foreach (var name in currentBandMode)
                {
                    if (name == "any")
                    {
                        bands.Clear();
                        break;
                    }

                    var band = OptionAtHandler.GetBand(name);
                    if (band != null)
                    {
                        bands.Add(band.Descriptor);
                    }
                }
            }

            return bands;
        }

        /// <summary>
        /// Attempts to lock to supplied bands.
        /// </summary>
        /// <param name="technology">Technology to lock bands for.</param>
        /// <param name="bands">Bands to lock to.</param>
        /// <returns>True on success, otherwise false.</returns>
        public bool Lock(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands)
        {
            // Only clear conflicting bands and do not update or override current
            var success = true;
            AtSupervisor.UseAtHandler<OptionAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
            {
                if (atHandler == null)
                {
                    return;
                }

                var currentBandMode = atHandler.GetPreferredBandModeCurrent();
                var bandsToClear = new List<BandDescriptor>();

                if (currentBandMode != null)
                {
                    foreach (var name in currentBandMode)
                    {
                        var band = OptionAtHandler.GetBand(name);
                        if (band != null)
                        {
                            bandsToClear.Add(band.Descriptor);
                        }
                    }
                }

                if (bands != null && bands.Count() != 0)
                {
                    foreach (var band in bands)
                    {
                        success &= atHandler.SetPreferredBandMode(band, true);
                    }

                    foreach (var oldBand in bandsToClear)
                    {
                        if (!bands.Contains(oldBand))
                        {
                            success &= atHandler.SetPreferredBandMode(oldBand, false);
                        }
                    }
                }
                else
                {
                    // Clear all bands settings
                    atHandler.SetPreferredBandMode(null, true);
                }
            });

            return success;
        }

        /// <summary>
        /// Gets the text about the functionality the addition adds shown in UIs.
        /// </summary>
        public string Information => string.Empty;
    }
}
