namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Qualcomm.AT;
    using NORRIRA.Equipment.Qualcomm.Properties;

    /// <summary>
    /// Addition used to control which band the device uses for Sierra modules.
    /// </summary>
    [Serializable]
    public class BandLockSierraAddition : QualcommChannelModule, IBandLock
    {
        /// <summary>
        /// Dictionary containing all lockable technologies.
        /// </summary>
        private Dictionary<Technology, SelectionType> m_technolgies;

        /// <summary>
        /// Collection of bands set to lock to.
        /// </summary>
        private Collection<BandDescriptor> m_locks;

        /// <summary>
        /// Collection of technologies that were updated.
        /// </summary>
        private Collection<TechnologyDescriptor> m_updatedTechnologies;

        /// <summary>
        /// Initializes a new instance of the <see cref="BandLockSierraAddition"/> class.
        /// </summary>
        public BandLockSierraAddition()
        {
            m_technolgies = new Dictionary<Technology, SelectionType>();
            m_locks = new Collection<BandDescriptor>();
            m_updatedTechnologies = new Collection<TechnologyDescriptor>();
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
                    // Supports specific Gsm, Wcdma and/or Lte bands so find out which ones
                    IEnumerable<Band> gsmBands = null;
                    IEnumerable<Band> wcdmaBands = null;
                    IEnumerable<Band> lteBands = null;

                    AtSupervisor.UseAtHandler<SierraAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
                    {
                        if (atHandler != null)
                        {
                            gsmBands = atHandler.GetSupportedBands(Gsm.TechnologyDescriptor);
                        }
                    });

                    if (gsmBands != null && gsmBands.Count() > 0)
                    {
                        Technology gsm = new Technology(Gsm.TechnologyDescriptor);
                        foreach (var band in gsmBands)
                        {
                            gsm.Add(band);
                        }

                        m_technolgies.Add(gsm, SelectionType.Single);
                    }

                    AtSupervisor.UseAtHandler<SierraAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
                    {
                        if (atHandler != null)
                        {
                            wcdmaBands = atHandler.GetSupportedBands(Wcdma.TechnologyDescriptor);
                        }
                    });

                    if (wcdmaBands != null && wcdmaBands.Count() > 0)
                    {
                        Technology wcdma = new Technology(Wcdma.TechnologyDescriptor);
                        foreach (var band in wcdmaBands)
                        {
                            wcdma.Add(band);
                        }

                        m_technolgies.Add(wcdma, SelectionType.Single);
                    }

                    AtSupervisor.UseAtHandler<SierraAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
                    {
                        if (atHandler != null)
                        {
                            lteBands = atHandler.GetSupportedBands(Lte.TechnologyDescriptor);
                        }
                    });

                    if (lteBands != null && lteBands.Count() > 0)
                    {
                        Technology lte = new Technology(Lte.TechnologyDescriptor);
                        foreach (var band in lteBands)
                        {
                            lte.Add(band);
                        }

                        m_technolgies.Add(lte, SelectionType.Single);
                    }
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
            IEnumerable<Band> currentBands = null;
            AtSupervisor.UseAtHandler<SierraAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
            {
                if (atHandler != null)
                {
                    currentBands = atHandler.GetCurrentBands();
                }
            });

            if (currentBands != null)
            {
                foreach (var band in currentBands)
                {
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
            Enforce.ArgumentNotNull(technology, "technology");
            Enforce.ArgumentNotNull(bands, "bands");

            var success = true;

            // Add new locks
            if (bands != null)
            {
                foreach (var band in bands)
                {
                    if (!m_locks.Contains(band))
                    {
                        m_locks.Add(band);
                    }
                }
            }

            m_updatedTechnologies.Add(technology);

            // Apply the collected locks once every lockable technology has been updated
            if ((m_updatedTechnologies.Count == 1 && m_technolgies.Count == 1)
                || (m_updatedTechnologies.Count == 2 && m_technolgies.Count == 2)
                || (m_updatedTechnologies.Count == 3 && m_technolgies.Count == 3))
            {
                AtSupervisor.UseAtHandler<SierraAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
                {
                    if (atHandler != null)
                    {
                        success = atHandler.SetBand(m_locks);
                    }
                });

                m_updatedTechnologies.Clear();
                m_locks.Clear();
            }

            return success;
        }

        /// <summary>
        /// Gets the text about the functionality the addition adds shown in UIs.
        /// </summary>
        public string Information => Resources.BandLockSierraInformation;
    }
}
