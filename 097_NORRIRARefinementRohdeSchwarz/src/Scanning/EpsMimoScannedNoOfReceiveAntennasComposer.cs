/*
 * Estimates how many receive antennas a Rohde & Schwarz scanner uses on each LTE channel, and
 * reports the latest estimates for all channels. Each decoded measurement result is classed by the
 * first usable result type it carries. MIMO results mean two antennas. Wideband signals mean two
 * if any came from the second front end, and one otherwise. Plain signals mean one. The estimate
 * is stored per EARFCN in latestRxAntennaValues, and the values for all channels are passed to
 * CreateIfChanged. A message with nothing usable goes to CreateOutOfContext instead. A stop signal
 * scan message empties the stored estimates, so the next scan starts with no channels.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Lte;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.RohdeSchwarz.Scanning
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.RohdeSchwarz)] // Hard-coded because the produced KPI is for R&S only
    [ComposerDependency(MessageIdentities.RohdeSchwarzStartSignalScan)]
    [ComposerDependency(MessageIdentities.RohdeSchwarzLteMeasurementResultIdentity)]
    [ComposerDependency(MessageIdentities.RohdeSchwarzStopSignalScan)]
    public class EpsMimoScannedNoOfReceiveAntennasComposer : Shared.EpsMimoScannedNoOfReceiveAntennasComposer
    {
        /// <summary>
        /// A scanner base station identity with this value marks an entry as unusable in the
        /// IsValid checks.
        /// </summary>
        private const int InvalidScannerBaseStationIdentity = -1;
        private const byte OneRxAntenna = 1;
        private const byte TwoRxAntennas = 2;
        /// <summary>
        /// Holds the latest estimate per channel. Each usable result for that channel overwrites
        /// it, and a stop signal scan clears it. This code only ever stores 1 or 2.
        /// </summary>
        private readonly Dictionary<Earfcn, byte?> latestRxAntennaValues;

        public EpsMimoScannedNoOfReceiveAntennasComposer()
        {
            latestRxAntennaValues = new Dictionary<Earfcn, byte?>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<RohdeSchwarzStopSignalScan>(msg =>
                     msg.IsMessage(MessageIdentities.RohdeSchwarzStopSignalScan),
                     OnRohdeSchwarzStopSignalScanMessage),
                ComposerTaskBuilder.Receive<RohdeSchwarzLteMeasurementResult>(msg =>
                     msg.IsMessage(MessageIdentities.RohdeSchwarzLteMeasurementResultIdentity),
                     OnRohdeSchwarzLteMeasurementResultMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMimoScannedNoOfReceiveAntennasComposer();
        }

        private void OnRohdeSchwarzLteMeasurementResultMessage(RohdeSchwarzLteMeasurementResult msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            var earfcn = new Earfcn(msg.ChannelNumber);

            // The branch order sets the priority: a message with usable MIMO results counts as two
            // antennas even if it also carries wideband or plain signals.
            if (msg.MimoResults != null && IsValid(msg.MimoResults))
            {
                latestRxAntennaValues[earfcn] = TwoRxAntennas;
                // The values for all channels are sent, not just this one. If channel A reported
                // MIMO and channel B only plain signals, the array holds 2 and 1.
                CreateIfChanged(msg.UtcTime, latestRxAntennaValues.Values.ToArray());
            }
            else if (msg.WidebandSignals != null && IsValid(msg.WidebandSignals))
            {
                // Only one wideband entry from the second front end is needed to mark the channel
                // as two antennas.
                if (msg.WidebandSignals.Any(widebandSignal => widebandSignal.FrontEndMask == FrontEnds.Second))
                {
                    latestRxAntennaValues[earfcn] = TwoRxAntennas;
                }
                else
                {
                    latestRxAntennaValues[earfcn] = OneRxAntenna;
                }
                CreateIfChanged(msg.UtcTime, latestRxAntennaValues.Values.ToArray());
            }
            else if (msg.Signals != null && IsValid(msg.Signals))
            {
                latestRxAntennaValues[earfcn] = OneRxAntenna;
                CreateIfChanged(msg.UtcTime, latestRxAntennaValues.Values.ToArray());
            }
            else
            {
                // Reached when every collection present has only entries with identity -1, or when
                // none is present; the stored estimates are left unchanged.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRohdeSchwarzStopSignalScanMessage(RohdeSchwarzStopSignalScan msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Only a stop message that decodes successfully clears the state; after this, the next
            // measurement result reports only its own channel.
            latestRxAntennaValues.Clear();
        }

        private static bool IsValid(IEnumerable<Mimo> mimoResults)
        {
            // True when at least one entry has a usable scanner base station identity; an empty
            // sequence gives false, so the handler moves on to the next branch.
            return mimoResults.Count(mimoResult =>
                mimoResult.ScannerBaseStationIdentity != InvalidScannerBaseStationIdentity) > 0;
        }

        private static bool IsValid(IEnumerable<WidebandSignal> widebandSignals)
        {
            return widebandSignals.Count(widebandSignal =>
                widebandSignal.ScannerBaseStationIdentity != InvalidScannerBaseStationIdentity) > 0;
        }

        private static bool IsValid(IEnumerable<Signal> signals)
        {
            return signals.Count(signal =>
                signal.ScannerBaseStationIdentity != InvalidScannerBaseStationIdentity) > 0;
        }
    }
}
