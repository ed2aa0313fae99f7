/*
 * Lets a Sierra card report, read and set band locks through extended AT commands, each run inside
 * AtSupervisor.UseAtHandler with a 3 second timeout. Before any extended command, the key string
 * is sent with EnableAccess until one attempt succeeds; that success is remembered in keySet for
 * every later call. Capabilities queries the supported band combinations once and splits them into
 * GSM, WCDMA and LTE entries. Lock does not talk to the equipment: it queues band descriptors and
 * starts a 500 ms timer. When the timer fires, TimerElapsedLock sends everything queued in one
 * SetBandExtended command.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Timers;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    /// <summary>
    /// A concrete addition implementation that supports the ability to perform band lock and scan for the Sierra card.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1631:DocumentationMustMeetCharacterPercentage", Justification = "Reviewed. Suppression is OK here.")]
    internal class BandLockSierraExtendedAddition : QualcommChannelModule, IBandLock
    {
        /// <summary>
        /// Key string passed to EnableAccess; the extended band commands are only issued once the
        /// equipment has accepted it.
        /// </summary>
        private const string ExtendedKeyString = "A710";

        // Supported technology & bands capability description
        private readonly Dictionary<Technology, SelectionType> technologies;
        /// <summary>
        /// Bands queued by Lock and waiting to be sent. It is also the monitor that guards both the
        /// queue and the timer between Lock and the timer callback.
        /// </summary>
        private readonly Collection<BandDescriptor> locks;

        /// <summary>
        /// Set after the first successful EnableAccess and never reset, so later calls skip sending
        /// the key again.
        /// </summary>
        private bool keySet;
        /// <summary>
        /// Created by the first Lock call. Its 500 ms delay gathers several Lock calls into a
        /// single SetBandExtended command.
        /// </summary>
        private Timer timer;

        /// <summary>
        /// Gets the name of this addition module.
        /// </summary>
        public Name Name
        {
            get { return new Name("BandLockSierraExtended"); }
        }

        /// <summary>
        /// Gets the supported technology & bands capability descriptor
        /// </summary>
        public IDictionary<Technology, SelectionType> Capabilities
        {
            get
            {
                // The dictionary acts as a cache: the equipment is queried only while it is empty.
                // An access that found no bands, or whose key was refused, therefore queries the
                // equipment again next time.
                if (technologies.Count == 0)
                {
                    IEnumerable<IEnumerable<Band>> allBands = null;
                    // allBands stays null when the handler is null or the key is refused, and the
                    // code after the callback then adds nothing.
                    AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), (SierraAtHandler atHandler) =>
                    {
                        if (atHandler != null)
                        {
                            if (!this.keySet)
                            {
                                if (atHandler.EnableAccess(ExtendedKeyString))
                                {
                                    this.keySet = true;
                                }
                            }

                            if (!this.keySet)
                            {
                                this.Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "The NORRIRA Extended key, which is required in order for Supported Bands to work properly for the connected equipment, is not set!");
                                return;
                            }

                            // An empty answer is retried once. A second empty answer is only
                            // traced and leaves the cache empty.
                            allBands = atHandler.GetSupportedBandsExtended();
                            if (!allBands.Any())
                            {
                                this.Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "No Supported Bands provided from equipment, retrying");
                                allBands = atHandler.GetSupportedBandsExtended();
                                if (!allBands.Any())
                                {
                                    this.Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "No Supported Bands provided from equipment");
                                }
                            }
                        }
                        else
                        {
                            this.Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "SierraAtHandler is NULL when trying to read support bands!");
                        }
                    });

                    if (allBands != null)
                    {
                        // Materialised once so the Any check and the three filters below do not
                        // enumerate the handler's result again.
                        var bandCombinations = allBands as IEnumerable<Band>[] ?? allBands.ToArray();
                        if (bandCombinations.Any())
                        {
                            // Each technology collects its bands from every combination.
                            // AddTechnologies leaves out a technology that ends up with no bands.
                            var gsmBands = GetSupportedBandsExtended(bandCombinations, Gsm.TechnologyDescriptor);
                            var wcdmaBands = GetSupportedBandsExtended(bandCombinations, Wcdma.TechnologyDescriptor);
                            var lteBands = GetSupportedBandsExtended(bandCombinations, Lte.TechnologyDescriptor);
                            this.AddTechnologies(Gsm.TechnologyDescriptor, gsmBands);
                            this.AddTechnologies(Wcdma.TechnologyDescriptor, wcdmaBands);
                            this.AddTechnologies(Lte.TechnologyDescriptor, lteBands);
                        }
                    }
                }

                return this.technologies;
            }
        }

        /// <summary>
        /// Determine the current lock(s) for the specified technology.
        /// </summary>
        /// <param name="technology">Technology.</param>
        /// <returns>A collection of the bands locked for the wanted technology. If no bands are locked a empty collection will be returned.</returns>
        public IEnumerable<BandDescriptor> GetCurrentLock(TechnologyDescriptor technology)
        {
            var lockedBands = new List<BandDescriptor>();
            IEnumerable<Band> currentBands = null;

            // Reads the bands currently set on the equipment. The key is sent first if no earlier
            // call has had it accepted.
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), (SierraAtHandler atHandler) =>
            {
                if (atHandler != null)
                {
                    if (!this.keySet)
                    {
                        if (atHandler.EnableAccess(ExtendedKeyString))
                        {
                            this.keySet = true;
                        }
                    }

                    if (this.keySet)
                    {
                        currentBands = atHandler.GetCurrentBandsExtended();
                    }
                    else
                    {
                        this.Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "The NORRIRA Extended key, which is required in order for Supported Bands to work properly for the connected equipment, is not set!");
                    }
                }
            });

            // Stays null when the handler is null or the key is refused, which gives an empty
            // result.
            if (currentBands != null)
            {
                // Null entries are dropped, and every other band the handler reports is turned
                // into its descriptor.
                lockedBands.AddRange(currentBands.Where(band => band != null).Select(band => band.Descriptor));
            }

            return lockedBands;
        }

        /// <summary>
        /// Perform a lock on the bands provided.
        /// </summary>
        /// <param name="technology">Technology.</param>
        /// <param name="bands">Bands that should be locked.</param>
        /// <returns>True if locks could be done, otherwise false.</returns>
        public bool Lock(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands)
        {
            // Timer creation, enabling and queueing share this lock with TimerElapsedLock, so a
            // batch is never cleared halfway through being filled.
            lock (this.locks)
            {
                if (this.timer == null)
                {
                    // A running timer is not restarted by later calls. For example, Lock calls at
                    // 0 ms and 200 ms both land in the batch sent at about 500 ms after the first
                    // call.
                    this.timer = new Timer(500);
                    this.timer.Elapsed += this.TimerElapsedLock;
                }

                if (this.timer == null || !this.timer.Enabled)
                {
                    this.timer.Enabled = true;
                }

                if (bands != null)
                {
                    var allBands = bands as BandDescriptor[] ?? bands.ToArray();
                    foreach (var bandDescriptor in allBands)
                    {
                        // A descriptor already in the queue, by BandDescriptor equality, is not
                        // added twice.
                        if (!this.locks.Contains(bandDescriptor))
                        {
                            this.locks.Add(bandDescriptor);
                        }
                    }
                }
            }

            // True only means the bands were queued. The outcome of the AT command is known only
            // later and is written to the trace by TimerElapsedLock.
            return true;
        }

        /// <summary>
        /// Gets information about the feature, should be helpful for the user
        /// </summary>
        public string Information
        {
            get
            {
                return Resources.BandLockSierraInformation;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BandLockSierraExtendedAddition"/> class.
        /// </summary>
        public BandLockSierraExtendedAddition()
        {
            this.technologies = new Dictionary<Technology, SelectionType>();
            this.locks = new Collection<BandDescriptor>();
        }

        /// <summary>
        /// The timer occurred.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="argument">Timer information.</param>
        private void TimerElapsedLock(object sender, ElapsedEventArgs argument)
        {
            BandDescriptor[] pendingLocks;
            // Disabling the timer, copying and clearing all happen under the lock. A Lock call
            // arriving after this point starts a new batch and enables the timer again.
            lock (this.locks)
            {
                this.timer.Enabled = false;
                pendingLocks = this.locks.ToArray();
                this.locks.Clear();
            }

            bool success = false;
            // The command runs outside the lock, so Lock can keep queuing while it is in progress.
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), (SierraAtHandler atHandler) =>
            {
                if (atHandler != null)
                {
                    if (!this.keySet)
                    {
                        if (atHandler.EnableAccess(ExtendedKeyString))
                        {
                            this.keySet = true;
                        }
                    }

                    if (this.keySet)
                    {
                        // Every band from every Lock call in the batch goes out in one command,
                        // whatever technology each belongs to.
                        success = atHandler.SetBandExtended(pendingLocks);
                    }
                    else
                    {
                        this.Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "The NORRIRA Extended key, which is required in order for Supported Bands to work properly for the connected equipment, is not set!");
                    }
                }
            });

            // success stays false when the handler is null or the key is refused.
            this.Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "Lock(s) set, success: {0}", success);
        }

        private void AddTechnologies(TechnologyDescriptor technologyDescriptor, IEnumerable<Band> bands)
        {
            // The bands are materialised once so the emptiness check and the loop read the same
            // data.
            var allBands = bands as Band[] ?? bands.ToArray();
            // A technology is registered only when it has at least one band, and always with
            // SelectionType.Multiple.
            if (bands != null && allBands.Any())
            {
                var technology = new Technology(technologyDescriptor);
                foreach (var band in allBands)
                {
                    technology.Add(band);
                }

                this.technologies.Add(technology, SelectionType.Multiple);
            }
        }

        private static IEnumerable<Band> GetSupportedBandsExtended(IEnumerable<IEnumerable<Band>> allBands, TechnologyDescriptor technologyDescriptor)
        {
            var technologyBands = new Collection<Band>();

            // Loop all the combinations for the technology
            foreach (var combination in allBands)
            {
                // Loop the bands within the combination
                foreach (var band in combination)
                {
                    // Add to technology results if the technology is correct
                    if (band.TechnologyDescriptor == technologyDescriptor)
                    {
                        technologyBands.Add(band);
                    }
                }
            }

            // Removes bands that appear in several combinations. For example, LTE combinations
            // [B1, B3] and [B1, B7] give B1, B3, B1, B7, which becomes B1, B3, B7.
            return technologyBands.Distinct();
        }
    }
}
