/*
 * Keeps the latest LTE spectrum scan for each active measurement session and republishes the scans
 * of all active sessions together whenever one changes. OnActivate waits for either a spectrum
 * measurement result or a stop message. A usable result replaces its session's stored scan and
 * marks the session active, and a stop drops both. After each change, CreateOrCreateOutOfContext
 * collects the stored scans in the order their sessions became active. It creates the element from
 * them, or an out-of-context element when none remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.RohdeSchwarz.Internal
{
    [ComposerDependency(MessageIdentity.RohdeSchwarzSpectrumMeasurementResult)]
    [ComposerDependency(MessageIdentity.RohdeSchwarzStopSpectrumScan)]
    [ComposerProducerIdentity(ProducerIdentity.RohdeSchwarz)]
    public class EpsSpectrumScanComposer : NORRIRA.InformationElement.EpsSpectrumScanComposer
    {
        /// <summary>
        /// Sessions in the order their first usable result arrived; this order sets the order of
        /// scans in every created element.
        /// </summary>
        private readonly List<Int32> activeSessions;
        /// <summary>
        /// Holds only the most recent scan per session; each new result for a session overwrites
        /// the previous one.
        /// </summary>
        private readonly Dictionary<Int32, EpsSpectrumScanData> spectrumScanPerSession;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RohdeSchwarzSpectrumMeasurementResult>(msg => msg.IsMessage(MessageIdentity.RohdeSchwarzSpectrumMeasurementResult), this.OnSpectrumMeasurementResult),
                ComposerTaskBuilder.Receive<RohdeSchwarzStopSpectrumScan>(msg => msg.IsMessage(MessageIdentity.RohdeSchwarzStopSpectrumScan), this.OnStopSpectrumScan));
        }

        /// <inheritdoc />
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsSpectrumScanComposer();
        }

        private void OnSpectrumMeasurementResult(RohdeSchwarzSpectrumMeasurementResult msg)
        {
            // Undecodable results and results whose technology is not exactly Lte are dropped
            // without creating anything.
            if (msg.TryDecodeMessage() == false || msg.RadioTechnologies != RadioTechnology.Lte) { return; }

            var startFrequency = msg.StartFrequency;
            var stopFrequency = msg.StopFrequency;

            // Any() also keeps the division below from dividing by zero.
            if (startFrequency.Hertz is Int64 && stopFrequency.Hertz is Int64 && msg.SpectrumValues.Any())
            {
                // Integer span per value, e.g. 800,000,000 to 801,000,000 Hz over 100 values gives
                // 10,000 Hz; a remainder is truncated.
                var resolution = (stopFrequency.Hertz.Value - startFrequency.Hertz.Value) / msg.SpectrumValues.Count;
                var spectrumScanData = new EpsSpectrumScanData(new Frequency(resolution), startFrequency, msg.SpectrumValues);
                if (activeSessions.Contains(msg.SessionIdentity))
                {
                    spectrumScanPerSession[msg.SessionIdentity] = spectrumScanData;
                    this.CreateOrCreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    activeSessions.Add(msg.SessionIdentity);
                    spectrumScanPerSession[msg.SessionIdentity] = spectrumScanData;
                    this.CreateOrCreateOutOfContext(msg.UtcTime);
                }
            }
            else
            {
                // Stored scans stay unchanged, but the current set is still republished at this
                // message's time.
                this.CreateOrCreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Sessions without a stored scan are skipped. An empty result means no active session has
        /// data, which yields the out-of-context element.
        /// </summary>
        private void CreateOrCreateOutOfContext(UtcTime utcTime)
        {
            var data = new List<EpsSpectrumScanData>();

            foreach (var session in activeSessions)
            {
                EpsSpectrumScanData scanData;
                if (spectrumScanPerSession.TryGetValue(session, out scanData))
                {
                    data.Add(scanData);
                }
            }

            if (data.Count > 0)
            {
                CreateWithoutClone(utcTime, data.AsReadOnly());
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void OnStopSpectrumScan(RohdeSchwarzStopSpectrumScan msg)
        {
            // A stop for an unknown session, or one that fails to decode, changes nothing and
            // creates nothing.
            if (msg.TryDecodeMessage() && activeSessions.Contains(msg.SessionIdentity))
            {
                activeSessions.Remove(msg.SessionIdentity);
                spectrumScanPerSession.Remove(msg.SessionIdentity);
                this.CreateOrCreateOutOfContext(msg.UtcTime);
            }
        }

        // Written: the constructor that fills the two readonly fields stood nowhere (as WcdmaScannedSpectrumComposer's).
        public EpsSpectrumScanComposer()
        {
            activeSessions = new List<Int32>();
            spectrumScanPerSession = new Dictionary<Int32, EpsSpectrumScanData>();
        }
    }
}
