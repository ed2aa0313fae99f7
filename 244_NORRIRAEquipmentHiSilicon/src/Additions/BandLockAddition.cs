/*
 * Locks a HiSilicon modem to chosen radio bands. LTE locks are sent as agent LockNetRequest
 * commands over the channel, one per band, after the radio is powered off. GSM locks are sent as a
 * single ^SYSCFGEX AT command through the AT supervisor. Lock picks the path by technology, then
 * turns the radio back on between fixed pauses and reapplies the channel log mask. The currentLock
 * field is shared by both paths and is what GetCurrentLock reports.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.HiSilicon.AT;
using NORRIRA.Equipment.HiSilicon.Enums;
using NORRIRA.Equipment.HiSilicon.Frames;

namespace NORRIRA.Equipment.HiSilicon.Additions
{
    /// <summary>
    /// HiSilicon chip Band lock (RF lock) addition.
    /// </summary>
    [Serializable]
    public class BandLockAddition : HiSiliconAdditionBase, IBandLock
    {
        #region Private Fields

        /// <summary>
        /// The {0} slot is filled with the GSM band name from BandConverter; for example,
        /// Gsm.Band1800 produces "DCS-1800".
        /// </summary>
        private const string BandLockCommand = "^SYSCFGEX=\"01\",{0},2,4,7fffffffffffffff,0,0";
        /// <summary>
        /// Sent unchanged when GsmLock receives no band, in place of a single-band lock.
        /// </summary>
        private const string BandLockAutomaticCommand = "^SYSCFGEX=\"99\",3fffffff,2,4,7fffffffffffffff,0,0";

        /// <summary>
        /// Supplies the Capabilities map reported through IBandLock.
        /// </summary>
        private readonly BandLockConfiguration configuration;

        // Keep track of what bands are locked for reporting.
        private IEnumerable<BandDescriptor> currentLock;

        #endregion

        #region Implements IBandLock

        public IDictionary<Technology, SelectionType> Capabilities
        {
            get { return configuration.Capabilities; }
        }

        /// <summary>
        /// The technology argument is ignored; the last stored band set is returned.
        /// </summary>
        public IEnumerable<BandDescriptor> GetCurrentLock(TechnologyDescriptor technology)
        {
            return currentLock;
        }

        public string Information
        {
            get { return string.Empty; }
        }

        public bool Lock(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands)
        {
            // Band lock succeeds if it succeeds on all bands.
            bool commandSequenceResult = true;

            // Reuses the caller's list when it already is one, so that bands is enumerated only
            // once.
            IList<BandDescriptor> bandsList = bands as IList<BandDescriptor> ?? bands.ToList();
            if (bandsList.Any())
            {
                // Only the first band decides the path. If the argument and that band are neither
                // LTE nor GSM, no lock command is sent and the result stays true, but the radio is
                // still turned on below.
                if (Equals(technology, Lte.TechnologyDescriptor) || Equals(bandsList.First().TechnologyDescriptor, Lte.TechnologyDescriptor))
                {
                    commandSequenceResult &= LteLock(Lte.TechnologyDescriptor, bandsList);
                }
                else if (Equals(bandsList.First().TechnologyDescriptor, Gsm.TechnologyDescriptor))
                {
                    commandSequenceResult &= GsmLock(bandsList);
                }
            }
            else
            {
                // With an empty band list, GsmLock sends the automatic command. The radio is then
                // powered off so that the power-on below applies the change.
                commandSequenceResult &= GsmLock(bandsList);

                // Make the change effective 
                commandSequenceResult &= TurnOffRadio();
            }

            // Every path ends here. The method waits two seconds, powers the radio on and waits
            // one more second. Because the power-on result is ANDed in, a failed power-on makes
            // the whole lock report false.
            Thread.Sleep(2000);
            commandSequenceResult &= TurnOnRadio();
            Thread.Sleep(1000);
            
            // The log mask is applied again after the radio restart.
            Channel.ApplyLogmask();
            
            return commandSequenceResult;
        }

        #endregion

        #region Constructor

        public BandLockAddition(HiSiliconChannel channel, Synchronizer synchronizer, BandLockConfiguration configuration)
            : base(channel, synchronizer)
        {
            this.configuration = configuration;
            // Starts empty, so GetCurrentLock returns no bands before any lock is made.
            currentLock = new Collection<BandDescriptor>();
        }

        protected override void OnDispose(bool disposing)
        {
        }

        #endregion

        #region Private Methods

        private bool LteLock(TechnologyDescriptor technology, IList<BandDescriptor> bands)
        {
            // The requested bands are stored before any command is sent, whether or not the later
            // commands succeed.
            currentLock = bands;

            bool commandSequenceResult = true;
            Collection<BandDescriptor> lockedBands = new Collection<BandDescriptor>();

            // Radio needs to be turned off while changing the band lock, AT commands to turn radio off, send
            // band lock commands, and turn radio back on.
            commandSequenceResult &= TurnOffRadio();
            // If power-off fails, no lock request is sent and only the error is traced. The caller
            // still turns the radio back on.
            if (commandSequenceResult)
            {
                foreach (var band in bands)
                {
                    lockedBands.Add(band);
                }

                LockNetRequest lockUnsetRequest;
                // An empty selection sends a single unlock request with BandIndicator.None and all
                // numeric fields set to zero.
                if (lockedBands.Count == 0)
                {
                    // If no LTE bands have been selected, then the selection should be set to factory default
                    lockUnsetRequest = new LockNetRequest(
                        LockStatus.Unlock,
                        LockType.LockFrequencyBand,
                        BandIndicator.None,
                        0,
                        0,
                        0,
                        0,
                        0);
                    commandSequenceResult &= Channel.SendCommandToAgent(lockUnsetRequest);
                }
                else
                {
                    // Now lock the selected bands.
                    foreach (var band in bands)
                    {
                        // One request is sent per band. Results are ANDed, so the remaining bands
                        // are still sent after a failure, but the overall result becomes false.
                        var lockRequest = PerformLock(technology, band);
                        commandSequenceResult &= Channel.SendCommandToAgent(lockRequest);
                    }
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Data, TraceEventType.Error, @"Turning off radio for BandLock failed.");
            }

            return commandSequenceResult;
        }

        /// <summary>
        /// Locks a group of GSM bands.
        /// </summary>
        /// <param name="bands">The bands to lock.</param>
        /// <returns>True on success.</returns>
        private bool GsmLock(IList<BandDescriptor> bands)
        {
            Collection<BandDescriptor> bandsToLock = new Collection<BandDescriptor>();
            foreach (var band in bands)
            {
                bandsToLock.Add(band);
            }

            // More than one GSM band is rejected before any AT command is sent, and currentLock
            // keeps its previous value.
            if (bandsToLock.Count > 1)
            {
                // Unsupported operation. Also a logic error because UI won't allow you set such a setting set.
                Tracer.Write(TraceCategory.Data, TraceEventType.Error, @"Setting more than one GSM band at the same time is not supported.");
                return false;
            }

            string atCommand;
            if (bandsToLock.Any())
            {
                atCommand = string.Format(
                    CultureInfo.InvariantCulture,
                    BandLockCommand, 
                    BandConverter.GetGsmBandAtCommand(bandsToLock[0]));
            }
            else
            {
                atCommand = BandLockAutomaticCommand;
            }
            
            bool commandResponse = false;
            // The AT handler is waited for up to three seconds. If none is supplied,
            // commandResponse stays false.
            AtSupervisor.UseAtHandler(
                TimeSpan.FromSeconds(3),
                delegate(HiSiliconAtHandler atHandler)
                {
                    if (atHandler != null)
                    {
                        commandResponse = atHandler.SendCommandWaitForStatusResponse(atCommand);
                    }
                });
            if (commandResponse)
            {
                // Unlike the LTE path, the stored lock changes here only after the modem reports
                // success.
                currentLock = bands;
            }
            return commandResponse;
        }

        /// <summary>
        /// Gets a PERFORM_LOCK command.
        /// </summary>
        /// <param name="technologyDescriptor">The technology descriptor.</param>
        /// <param name="bandDescriptor">The band for which to perform the lock.</param>
        /// <returns>The general command to send to the modem.</returns>
        private static LockNetRequest PerformLock(TechnologyDescriptor technologyDescriptor, BandDescriptor bandDescriptor)
        {
            // Returns BandIndicator.None, with an error traced, for a band outside BandConverter's
            // LTE table.
            BandIndicator bandIndicator = BandConverter.GetBandIndicator(bandDescriptor);
            FrequencyRange frequencyRange = GetFrequencyRange(technologyDescriptor, bandDescriptor);
            // The priority bounds are the band edges in tenths of a megahertz, with the upper
            // bound made exclusive. For a 1920–1980 MHz range this gives 19200 and 19799.
            ushort priorityMin = (ushort)(frequencyRange.Min.Megahertz * 1E1).Value;
            ushort priorityMax = (ushort)(frequencyRange.Max.Megahertz * 1E1 - 1).Value;
            LockNetRequest command = new LockNetRequest(LockStatus.Lock, LockType.LockFrequencyBand, 
                bandIndicator, 
                priorityMin,
                priorityMax,
                0,
                0,
                0);
            return command;
        }

        /// <summary>
        /// Gets the frequency range corresponding to the given band.
        /// </summary>
        /// <param name="technologyDescriptor">The technology descriptor.</param>
        /// <param name="bandDescriptor">The band descriptor.</param>
        /// <returns>The frequency range of the given band.</returns>
        private static FrequencyRange GetFrequencyRange(TechnologyDescriptor technologyDescriptor, BandDescriptor bandDescriptor)
        {
            FrequencyRange result = null;
            // The band is looked up only among the bands of the technology whose descriptor
            // matches. The result is null if no band matches.
            foreach (Technology technology in Technology.AllTechnologies)
            {
                if (Equals(technology.Descriptor, technologyDescriptor))
                {
                    foreach (Band band in technology.Bands)
                    {
                        if (Equals(band.Descriptor, bandDescriptor))
                        {
                            result = band.FrequencyRange;
                            break;
                        }
                    }
                }
            }
            return result;
        }
        #endregion Methods
    }
}
