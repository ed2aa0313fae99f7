/*
 * Reads and sets per-technology band locks on the radio over its AT handler, for GSM and WCDMA
 * only. The static constructor fixes four supported bands for each technology, and both
 * Capabilities and GetLockCollection build on these lists. Each device call runs inside
 * m_channel.AtSupervisor.UseAtHandler with a five-second timeout. Results are kept in
 * m_currentLockGsm and m_currentLockWcdma: Lock overwrites them after a successful set, and
 * UpdateCurrentLock overwrites them from the device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Domain;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Pelrebex.AT;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Pelrebex.Additions
{
    /// <summary>
    /// Class for band locking
    /// </summary>
    public partial class BandLockAddition : AdditionBase, IBandLock
    {

        #region members
        private Dictionary<Technology, SelectionType> m_capabilities;
        private AirInterfaceChannel m_channel;
        /// <summary>
        /// Last known GSM lock. It stays null until UpdateCurrentLock or a successful GSM Lock
        /// assigns it.
        /// </summary>
        private List<BandDescriptor> m_currentLockGsm;
        private List<BandDescriptor> m_currentLockWcdma;
        /// <summary>
        /// Static and shared by all instances. These lists hold the same four bands per technology
        /// as BandLookup's tables.
        /// </summary>
        private static readonly List<PairedBand> m_supportedWcdmaBands;
        private static readonly List<PairedBand> m_supportedGsmBands;
        #endregion

        #region constructor

        /// <summary>
        /// static constructor
        /// </summary>
        static BandLockAddition()
        {
            m_supportedWcdmaBands = new List<PairedBand>
            {
                Wcdma.BandI,
                Wcdma.BandII,
                Wcdma.BandV,
                Wcdma.BandVI
            };

            m_supportedGsmBands = new List<PairedBand>
            {
                Gsm.Band850,
                Gsm.BandP900,
                Gsm.Band1800,
                Gsm.Band1900
            };
        }

        #endregion

        #region properties
        #endregion

        #region Dispose


        /// <summary>
        /// dispose the object
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
        }

        #endregion

        #region IBandLock Members

        /// <summary>
        /// Explicit interface member, so it can be reached only through an IBandLock reference.
        /// </summary>
        IDictionary<Technology, SelectionType> IBandLock.Capabilities
        {
            get
            {
                // Built on first read and then reused, so later reads return the same dictionary
                // instance.
                if (m_capabilities == null)
                {
                    m_capabilities = new Dictionary<Technology, SelectionType>();

                    // Both technologies get all their supported bands and allow several bands to
                    // be selected at once.
                    var gsm = new Technology(Gsm.TechnologyDescriptor);
                    m_supportedGsmBands.ForEach(band => gsm.Add(band));
                    m_capabilities.Add(gsm, SelectionType.Multiple);

                    var wcdma = new Technology(Wcdma.TechnologyDescriptor);
                    m_supportedWcdmaBands.ForEach(band => wcdma.Add(band));
                    m_capabilities.Add(wcdma, SelectionType.Multiple);
                }

                return m_capabilities;
            }
        }


        /// <summary>
        /// Get the current lock
        /// </summary>
        /// <param name="technology">Technology for which to get the lock</param>
        /// <returns>current lock</returns>
        public IEnumerable<BandDescriptor> GetCurrentLock(TechnologyDescriptor technology)
        {
            // Reads both locks from the device before combining them.
            UpdateCurrentLock();

            // The technology argument is not used here; the result lists the GSM bands first, then
            // the WCDMA bands.
            var currentLock = new List<BandDescriptor>();
            currentLock.AddRange(m_currentLockGsm);
            currentLock.AddRange(m_currentLockWcdma);
            return currentLock;
        }

        #endregion

        #region IAddition Members

        /// <summary>
        /// Gets the information of the BandLock addition.
        /// </summary>
        public string Information
        {
            get
            {
                return String.Empty;
            }
        }

        #endregion

        #region IBandLock Members


        /// <summary>
        /// Lock the specified technology to the the specified RAT
        /// </summary>
        /// <param name="technology">Technology for which to set the lock</param>
        /// <param name="bands">Band indicators</param>
        /// <returns>if lock was successfully</returns>
        public bool Lock(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands)
        {
            // Set only inside the callback, so it stays false if the callback does not run, if the
            // set call fails, or if the technology is neither GSM nor WCDMA.
            bool success = false;
            m_channel.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5),
                                                        atHandler =>
                                                        {
                                                            // An empty band list becomes every supported band of
                                                            // the technology, so locking GSM with no bands sends
                                                            // Band850, BandP900, Band1800 and Band1900.
                                                            var bandLockIndicator = GetLockCollection(technology, bands);
                                                            if (technology == Gsm.TechnologyDescriptor)
                                                            {
                                                                if (atHandler.SetBandLockGsm(bandLockIndicator))
                                                                {
                                                                    // The cache changes only after the device accepts
                                                                    // the lock, and it copies the resolved bands rather
                                                                    // than the caller's sequence.
                                                                    m_currentLockGsm =
                                                                        new List<BandDescriptor>(bandLockIndicator);
                                                                    success = true;
                                                                }
                                                            }
                                                            else if (technology == Wcdma.TechnologyDescriptor)
                                                            {
                                                                if (atHandler.SetBandLockWcdma(bandLockIndicator))
                                                                {
                                                                    m_currentLockWcdma =
                                                                        new List<BandDescriptor>(bandLockIndicator);
                                                                    success = true;
                                                                }
                                                            }
                                                        });
            return success;
        }

        #endregion

        #region internals

        /// <summary>
        /// Returns the caller's bands unchanged when there is at least one. Otherwise it returns
        /// all supported bands for GSM or WCDMA, or an empty list for any other technology.
        /// </summary>
        private IEnumerable<BandDescriptor> GetLockCollection(TechnologyDescriptor technology,IEnumerable<BandDescriptor> bands)
        {
            // Count() enumerates the sequence, so a lazily produced sequence runs here and again
            // when the result is copied.
            if (bands.Count() == 0)
            {
                var allBands = new List<BandDescriptor>();
                
                if (technology == Wcdma.TechnologyDescriptor)
                {
                    m_supportedWcdmaBands.ForEach(band => allBands.Add(band.Descriptor));
                } else if (technology == Gsm.TechnologyDescriptor)
                {
                    m_supportedGsmBands.ForEach(band => allBands.Add(band.Descriptor));
                }
                bands = allBands;
            }
            return bands;
        }

        #endregion

        #region private helpers

        /// <summary>
        /// Replaces both cached locks with what the device reports, GSM first, within one
        /// UseAtHandler call.
        /// </summary>
        private void UpdateCurrentLock()
        {
            m_channel.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5),
                atHandler =>
                {
                    m_currentLockGsm = atHandler.GetBandLockGsm();
                    m_currentLockWcdma = atHandler.GetBandLockWcdma();
                });
        }

        #endregion
    }
}
