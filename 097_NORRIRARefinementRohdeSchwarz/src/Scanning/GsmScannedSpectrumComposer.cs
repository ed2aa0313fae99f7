/*
 * Turns GSM spectrum measurement results into two elements, the downlink frequency list and the
 * downlink RSSI list, spanning all scan sessions. Each session holds one (frequency, RSSI) pair
 * per spectrum value. The first result of a session builds its frequency grid and publishes the
 * frequencies of all sessions. Every result then fills in RSSI values and publishes the RSSI of
 * all sessions. A stop empties the session's list and republishes both lists, or marks them out of
 * context once no values remain.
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

namespace NORRIRA.Refinement.RohdeSchwarz.Scanning
{
    [ComposerDependency(MessageIdentity.RohdeSchwarzSpectrumMeasurementResult)]
    [ComposerDependency(MessageIdentity.RohdeSchwarzStopSpectrumScan)]
    [ComposerProducerIdentity(ProducerIdentity.RohdeSchwarz)]
    public class GsmScannedSpectrumComposer : NORRIRA.InformationElement.GsmScannedSpectrumComposer
    {
        /// <summary>
        /// Per session, the frequency bins with their latest RSSI; both output lists concatenate
        /// these in dictionary enumeration order, so the two stay aligned. Stopped sessions remain
        /// as empty lists.
        /// </summary>
        private readonly Dictionary<Int32, List<Tuple<Frequency, ReceivedSignalStrength>>> sessions;

        public GsmScannedSpectrumComposer()
        {
            sessions = new Dictionary<Int32, List<Tuple<Frequency, ReceivedSignalStrength>>>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RohdeSchwarzSpectrumMeasurementResult>(msg => msg.IsMessage(MessageIdentity.RohdeSchwarzSpectrumMeasurementResult), this.OnSpectrumMeasurementResult),
                ComposerTaskBuilder.Receive<RohdeSchwarzStopSpectrumScan>(msg => msg.IsMessage(MessageIdentity.RohdeSchwarzStopSpectrumScan), this.OnStopSpectrumScan));
        }

        /// <inheritdoc />
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmScannedSpectrumComposer();
        }

        private void OnSpectrumMeasurementResult(RohdeSchwarzSpectrumMeasurementResult msg)
        {
            if (msg.TryDecodeMessage() == false) { return; }

            if (msg.RadioTechnologies == RadioTechnology.Gsm)
            {
                var startFrequency = msg.StartFrequency;
                var stopFrequency = msg.StopFrequency;

                if (startFrequency.Hertz is Int64 && stopFrequency.Hertz is Int64)
                {
                    // Empty results are ignored, which also keeps the step calculation from
                    // dividing by zero.
                    if (msg.SpectrumValues.Count == 0) { return; }

                    var session = msg.SessionIdentity;
                    List<Tuple<Frequency, ReceivedSignalStrength>> rssSession;
                    // The grid is built only once per session, so later results reuse the first
                    // start, stop and count.
                    if(sessions.TryGetValue(session, out rssSession) == false)
                    {
                        // For example, 935,000,000 to 960,000,000 Hz over 125 values gives a step
                        // of 200,000 Hz, so bin 3 sits at 935,600,000 Hz.
                        var stepSizeInHertz = (stopFrequency.Hertz.Value - startFrequency.Hertz.Value) / msg.SpectrumValues.Count;

                        rssSession = new List<Tuple<Frequency, ReceivedSignalStrength>>(msg.SpectrumValues.Count);

                        for (var i = 0; i < msg.SpectrumValues.Count; i++)
                        {
                            // RSSI starts as null until a result fills it.
                            rssSession.Add(new Tuple<Frequency, ReceivedSignalStrength>(new Frequency(startFrequency.Hertz.Value + (stepSizeInHertz * i), Unit.Hertz), null));
                        }

                        sessions.Add(session, rssSession);

                        var frequencies = sessions.Values.SelectMany(rss => rss).Select(pair => pair.Item1).ToArray();
                        this.CreateGsmScannedSpectrumAnalysisDownlinkFrequencyWithoutClone((UtcTime)msg.UtcTime, frequencies);
                    }

                    // A stopped session's list is empty, so its later results update nothing and
                    // publish nothing.
                    if (rssSession.Any())
                    {
                        var i = 0;
                        foreach (var rss in msg.SpectrumValues)
                        {
                            // Values are written by position over the grid, keeping each bin's
                            // frequency. Bins beyond the message's values keep their previous
                            // RSSI.
                            rssSession[i] = new Tuple<Frequency, ReceivedSignalStrength>(rssSession[i].Item1, rss);
                            i++;
                        }

                        var rssi = sessions.Values.SelectMany(rss => rss).Select(pair => pair.Item2).ToArray();
                        this.CreateGsmScannedSpectrumAnalysisDownlinkRssiWithoutClone((UtcTime)msg.UtcTime, rssi);
                    }
                }
            }
        }

        private void OnStopSpectrumScan(RohdeSchwarzStopSpectrumScan msg)
        {
            // Even an unknown session gets an empty entry here, so later results for it are
            // ignored.
            if (msg.TryDecodeMessage() == false) { return; }

            // Clear frequencies
            sessions[msg.SessionIdentity] = new List<Tuple<Frequency, ReceivedSignalStrength>>();
            var frequencies = sessions.Values.SelectMany(rss => rss).Select(pair => pair.Item1).ToArray();
            // Out of context only once no session holds any bins.
            if (frequencies.Any())
            {
                this.CreateGsmScannedSpectrumAnalysisDownlinkFrequencyWithoutClone((UtcTime)msg.UtcTime, frequencies);
            }
            else
            {
                this.CreateGsmScannedSpectrumAnalysisDownlinkFrequencyOutOfContext((UtcTime)msg.UtcTime);
            }

            // Same order as the frequency list, so bin positions match across the two elements.
            var rssi = sessions.Values.SelectMany(rss => rss).Select(pair => pair.Item2).ToArray();
            if (rssi.Any())
            {
                this.CreateGsmScannedSpectrumAnalysisDownlinkRssiWithoutClone((UtcTime)msg.UtcTime, rssi);
            }
            else
            {
                this.CreateGsmScannedSpectrumAnalysisDownlinkRssiOutOfContext((UtcTime)msg.UtcTime);
            }
        }
    }
}
