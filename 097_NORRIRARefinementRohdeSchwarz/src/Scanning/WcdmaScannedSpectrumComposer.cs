/*
 * Turns decoded WCDMA spectrum scan results from several concurrent sessions into combined RSSI
 * and frequency outputs. Three collections share the session identity as their key. activeSessions
 * decides which sessions are included and in what order, and the two dictionaries hold each
 * session's latest values. Every accepted result, and every stop for a known session, rebuilds the
 * merged lists from all active sessions and emits them. When nothing remains, it emits an
 * out-of-context output instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.RohdeSchwarz.Scanning
{
    [ComposerProducerIdentity(ProducerIdentity.RohdeSchwarzWcdmaScannedPlmnComposer)]
    [ComposerDependency(MessageIdentity.RohdeSchwarzSpectrumMeasurementResult)]
    [ComposerDependency(MessageIdentity.RohdeSchwarzStopSpectrumScan)]
    public class WcdmaScannedSpectrumComposer : NORRIRA.Refinement.Shared.WcdmaScannedSpectrumComposer
    {
        /// <summary>
        /// Holds session identities in the order of their first usable result, with no duplicates.
        /// This order fixes how sessions are concatenated in the merged output.
        /// </summary>
        private readonly List<int> activeSessions;

        /// <summary>
        /// Holds only the latest RSSI values for each session; a newer result replaces them rather
        /// than appending.
        /// </summary>
        private readonly Dictionary<int, IReadOnlyCollection<ReceivedSignalStrength>> rssiValuesPerSession;

        private readonly Dictionary<int, IReadOnlyCollection<Frequency>> frequenciesPerSession;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RohdeSchwarzSpectrumMeasurementResult>(
                    msg => msg.IsMessage(MessageIdentity.RohdeSchwarzSpectrumMeasurementResult),
                    OnSpectrumMeasurementResult),
                ComposerTaskBuilder.Receive<RohdeSchwarzStopSpectrumScan>(
                    msg => msg.IsMessage(MessageIdentity.RohdeSchwarzStopSpectrumScan),
                    OnStopSpectrumScan));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaScannedSpectrumComposer();
        }

        private void OnSpectrumMeasurementResult(RohdeSchwarzSpectrumMeasurementResult msg)
        {
            // Results for other radio technologies are ignored completely and produce no output.
            if(msg.TryDecodeMessage() && msg.RadioTechnologies == RadioTechnology.Wcdma)
            {
                Frequency startFrequency = msg.StartFrequency;
                Frequency stopFrequency = msg.StopFrequency;
                long? hertz = startFrequency.Hertz;
                if (hertz.HasValue && stopFrequency.Hertz.HasValue && msg.SpectrumValues.Any())
                {
                    if (!activeSessions.Contains(msg.SessionIdentity))
                    {
                        activeSessions.Add(msg.SessionIdentity);
                    }

                    // The step is the span divided by the value count, using integer division. For
                    // example, start 2110000000 Hz, stop 2115000000 Hz and 5 values give a step of
                    // 1000000. That yields 2110, 2111, 2112, 2113 and 2114 MHz, so the stop
                    // frequency itself is never listed.
                    long num = (stopFrequency.Hertz.Value - startFrequency.Hertz.Value) / (long)msg.SpectrumValues.Count;
                    List<Frequency> list = new List<Frequency>();
                    for(int i = 0;i < msg.SpectrumValues.Count;i++)
                    {
                        // i is promoted to long because num is long, so i * num is computed in 64
                        // bits.
                        Frequency item = new Frequency(startFrequency.Hertz.Value + i * num, Unit.Hertz);
                        list.Add(item);
                    }
                    // ToList takes a snapshot of the values at this moment. The RSSI and frequency
                    // lists for a session therefore always have equal length.
                    rssiValuesPerSession[msg.SessionIdentity] = msg.SpectrumValues.ToList();
                    frequenciesPerSession[msg.SessionIdentity] = list;
                }

                // Output is emitted even when this result lacked frequencies or values. In that
                // case the merge reflects only the sessions already stored, or falls back to
                // out-of-context.
                CreateOrCreateOutOfContext(msg.UtcTime);
            }
        }

        private void CreateOrCreateOutOfContext(UtcTime utcTime)
        {
            List<ReceivedSignalStrength> list = new List<ReceivedSignalStrength>();
            List<Frequency> list2 = new List<Frequency>();
            foreach (int activeSession in activeSessions)
            {
                IReadOnlyCollection<ReceivedSignalStrength> collection;
                if (rssiValuesPerSession.TryGetValue(activeSession, out collection))
                {
                    list.AddRange(collection);
                }

                IReadOnlyCollection<Frequency> collection2;
                if (frequenciesPerSession.TryGetValue(activeSession, out collection2))
                {
                    list2.AddRange(collection2);
                }
            }
            // Both merged lists must be non-empty; otherwise no spectrum output is created for
            // this time.
            if (list.Any() && list2.Any())
            {
                CreateWcdmaScannedSpectrumAnalysisRssiWithoutClone(utcTime, list);
                CreateWcdmaScannedSpectrumAnalysisFrequencyWithoutClone(utcTime, list2);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Stopping a session removes its data from all three collections and re-emits the merge of
        /// the remaining sessions.
        /// </summary>
        private void OnStopSpectrumScan(RohdeSchwarzStopSpectrumScan msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A stop for an unknown or already stopped session changes nothing and emits
                // nothing.
                if(activeSessions.Contains(msg.SessionIdentity))
                {
                    activeSessions.Remove(msg.SessionIdentity);
                    rssiValuesPerSession.Remove(msg.SessionIdentity);
                    frequenciesPerSession.Remove(msg.SessionIdentity);
                    CreateOrCreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// All three collections start empty, so the first results create sessions on demand.
        /// </summary>
        public WcdmaScannedSpectrumComposer()
        {
            activeSessions = new List<int>();
            rssiValuesPerSession = new Dictionary<int, IReadOnlyCollection<ReceivedSignalStrength>>();
            frequenciesPerSession = new Dictionary<int, IReadOnlyCollection<Frequency>>();
        }
    }
}
