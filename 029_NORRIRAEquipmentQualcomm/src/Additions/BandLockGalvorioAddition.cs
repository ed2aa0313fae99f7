/*
 * Reads and sets modem band locks through a GalvorioAtHandler obtained from AtSupervisor.
 * Capabilities asks the device for its supported bands on first use, groups them per technology
 * and caches the result. GetCurrentLock and Lock both rebuild a per-technology map of the current
 * locks from the device on every call. Lock swaps one technology's entry in that map and sends the
 * union of all entries to the device in a single SetBand call. If no handler is obtained within
 * the three-second timeout, reads come back empty and SetBands reports false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.Equipment.DeviceManager;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.AT;

using Tracer = NORRIRA.Core.Trace.Tracer;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.DataModel;

using Guid = System.Guid;


namespace NORRIRA.Equipment.Qualcomm.Additions
{
    [Serializable]
    public class BandLockGalvorioAddition : QualcommChannelModule, Domain.Addition.IBandLock
    {
        /// <summary>
        /// Cache filled by Capabilities; while it stays empty it counts as not loaded.
        /// </summary>
        readonly Dictionary<Technology, SelectionType> capabilities;

        public BandLockGalvorioAddition()
        {
            capabilities = new Dictionary<Technology, SelectionType>();
        }

        /// <summary>
        /// Returns the supported technologies.
        /// </summary>
        public IDictionary<Technology, SelectionType> Capabilities
        {
            get
            {
                // If the handler is null or the device reports no bands, the cache stays empty and
                // the next read queries the device again.
                if (!capabilities.Any())
                {
                    AtSupervisor.UseAtHandler<GalvorioAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
                    {
                        if (atHandler == null) return;
                        Band[] supportedBands = atHandler.GetSupportedBands().ToArray();

                        // Group bands per technology
                        var techGroup = supportedBands.Select(band => band.TechnologyDescriptor).Distinct();
                        foreach (var td in techGroup)
                        {
                            // All bands for this technology
                            var bands = supportedBands.Where(band => band.TechnologyDescriptor == td);

                            // Create technology with bands
                            var technology = CreateTechnology(td, bands);

                            // Set default selection-type
                            capabilities.Add(technology, SelectionType.SelectMultiple);
                        }
                    });

                    // The trace text is built only when the cache was empty at entry, so only
                    // loading attempts are logged.
                    var s = capabilities.Select(x => string.Format(CultureInfo.InvariantCulture, "{{Technology={0}, Selection={1}}}", TechnologyToString(x.Key), x.Value));
                    Tracer.Write("(-) {0}", string.Join(" ", s));
                }
                return capabilities;
            }
        }

        public IEnumerable<BandDescriptor> GetCurrentLock(TechnologyDescriptor technology)
        {
            // Built fresh from the device each time, so the result reflects the modem's current
            // state rather than any earlier Lock request.
            var locks = GetLocksPerTechnology();
            IEnumerable<BandDescriptor> bands;
            if (!locks.TryGetValue(technology, out bands))
            {
                // The map holds only technologies known to Capabilities, so any other descriptor
                // is rejected here.
                throw new ArgumentException("technology not supported", "technology");
            }
            // The sequence is materialized once so the trace and the caller see the same array.
            var result = bands as BandDescriptor[] ?? bands.ToArray();
            Tracer.Write("BandLockGalvorio.GetCurrentLock => {0}, {1}", technology.Name, BandsToString(result));
            return result;
        }

        /// <summary>
        /// Locks bands for a given technology.
        /// </summary>
        /// <param name="technology">Technology</param>
        /// <param name="bands">Bands to lock</param>
        /// <returns>Returns true if lock went successful, otherwise false</returns>
        public bool Lock(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands)
        {
            Enforce.ArgumentNotNull(technology, "technology");
            Enforce.ArgumentNotNull(bands, "bands");

            BandDescriptor[] bandsArray = bands as BandDescriptor[] ?? bands.ToArray();
            // Unsupported technologies throw instead of returning false; false is kept for a
            // failed device write.
            if (!SupportedTechnologies.Contains(technology))
            {
                throw new ArgumentException("technology not supported");
            }

            Tracer.Write("BandLockGalvorio.Lock => {0} {1}", technology.Name, BandsToString(bandsArray));
            // An empty band list is treated as a request for every supported band of that
            // technology.
            BandDescriptor[] bandsToSet = SetBandsToAllSupportedIfNoBandsSelected(technology, bandsArray).ToArray();

            bool isSuccess = true;

            var locks = GetLocksPerTechnology();
            // If the device already has exactly these bands, no AT command is sent and true is
            // returned.
            if (!Equal(bandsToSet, locks[technology]))
            {
                locks[technology] = bandsToSet;
                // The device takes one band list for all technologies, so the entries of every
                // technology are combined. For example, locking LTE to B3 while WCDMA reports no
                // locks sends B3 plus every supported WCDMA band.
                BandDescriptor[] bandsToSet2 = locks.Values.SelectMany(x => x).ToArray();
                isSuccess = SetBands(bandsToSet2);
            }

            return isSuccess;
        }

        public string Information
        {
            get { return Properties.Resources.BandLockGalvorioInformation; }
        }

        public Name Name
        {
            get { return new Name("BandLockGalvorio"); }
        }

        IEnumerable<Band> GetCurrentLockedBands()
        {
            IEnumerable<Band> currentLockedBands = new List<Band>();
            // Leaves the empty list in place when no handler is obtained.
            AtSupervisor.UseAtHandler<GalvorioAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
            {
                if (atHandler != null)
                {
                    currentLockedBands = atHandler.GetCurrentBands();
                }
            });
            return currentLockedBands;
        }

        static IEnumerable<BandDescriptor> ConvertBandsToBandDescriptors(IEnumerable<Band> currentLockedBands)
        {
            var bandDescriptors = new List<BandDescriptor>();
            // A null sequence gives an empty list, and null bands inside it are dropped.
            if (currentLockedBands != null)
            {
                bandDescriptors.AddRange(currentLockedBands
                    .Where(band => band != null)
                    .Select(band => band.Descriptor));
            }
            return bandDescriptors;
        }

        static Technology CreateTechnology(TechnologyDescriptor technologyDescriptor, IEnumerable<Band> bands)
        {
            Technology technology = new Technology(technologyDescriptor);
            foreach (Band band in bands)
            {
                technology.Add(band);
            }

            return technology;
        }

        IEnumerable<TechnologyDescriptor> SupportedTechnologies
        {
            get { return Capabilities.Keys.Select(t => t.Descriptor); }
        }

        /// <summary>
        /// Returns the input unchanged unless it is empty. First throws if the technology has no
        /// capability entry, which Lock rules out by checking SupportedTechnologies beforehand.
        /// </summary>
        IEnumerable<BandDescriptor> SetBandsToAllSupportedIfNoBandsSelected(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands)
        {
            BandDescriptor[] bandsArray = bands as BandDescriptor[] ?? bands.ToArray();
            if (!bandsArray.Any())
            {
                // Get first cap - one is expected as the product should be unique
                KeyValuePair<Technology, SelectionType> cap = Capabilities
                    .First(c => c.Key.Descriptor == technology);

                // Select all bands for the technology
                return cap.Key.BandDescriptors.AsBandDescriptorEnumerable();
            }
            return bandsArray;
        }

        static bool Equal<T>(IEnumerable<T> left, IEnumerable<T> right)
        {
            // Both sides are materialized so each is enumerated only once.
            T[] leftArray = left as T[] ?? left.ToArray();
            T[] rightArray = right as T[] ?? right.ToArray();

            // Order is ignored: [B1, B3] and [B3, B1] compare equal because the counts match and
            // Except finds nothing left over.
            return leftArray.Count() == rightArray.Count() &&
                   !leftArray.Except(rightArray).Any();
        }

        bool SetBands(IEnumerable<BandDescriptor> bandsToSet)
        {
            // Default is false
            bool isSuccess = false;

            AtSupervisor.UseAtHandler<GalvorioAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
            {
                if (atHandler == null) return;

                BandDescriptor[] bandsArray = bandsToSet as BandDescriptor[] ?? bandsToSet.ToArray();
                Tracer.Write(TraceCategory.Trace, TraceEventType.Verbose, "BandLockGalvorio.SetBands => {0}", BandsToString(bandsArray));
                
                isSuccess = atHandler.SetBand(bandsArray);
            });

            return isSuccess;
        }

        Dictionary<TechnologyDescriptor, IEnumerable<BandDescriptor>> GetLocksPerTechnology()
        {
            var locks = new Dictionary<TechnologyDescriptor, IEnumerable<BandDescriptor>>();

            // Get currently locked bands
            Band[] currentLockedBands = GetCurrentLockedBands().ToArray();
            // Reading SupportedTechnologies loads Capabilities, which fills the capabilities field
            // used just below.
            foreach (var technology in SupportedTechnologies)
            {
                // Get all supported bands for technology
                BandCollection supportedBands = capabilities.Keys
                    .Where(t => t.Descriptor == technology)
                    .Select(t => t.Bands)
                    .FirstOrDefault();

                // Only consider supported technology/bands
                if (supportedBands != null)
                {
                    // Get all locked bands
                    Band[] currentlyLockedBands = currentLockedBands
                        .Where(x => supportedBands.Contains(x))
                        .ToArray();

                    // When none locked, we lock all bands to pass majority of data. Not a perfect solution.
                    if (!currentlyLockedBands.Any())
                    {
                        // A technology with no reported locks is mapped to all of its supported
                        // bands, so Lock never sends it an empty set.
                        currentlyLockedBands = supportedBands.ToArray();
                    }

                    locks.Add(technology, ConvertBandsToBandDescriptors(currentlyLockedBands));
                }
            }
            return locks;
        }

        private static string BandsToString(IEnumerable<BandDescriptor> bands)
        {
            // Space-separated band names, used only in trace output.
            return string.Join(" ", bands.Select(band => band.Name));
        }

        private static string TechnologyToString(Technology technology)
        {
            // Used for the trace written when Capabilities loads.
            return string.Format(CultureInfo.InvariantCulture, "Technology={0}, Bands={1}", technology.Name, BandsToString(technology.BandDescriptors.AsBandDescriptorEnumerable()));
        }
    }
}
