/*
 * Assembles spectrum scan results from a stream of partial scan reports and publishes them as EPS
 * spectrum scan data. The first report after activation or after a stop sets the start frequency,
 * stop frequency and resolution bandwidth. Each report then adds a run of dBm samples at a moving
 * cursor. Until one full pass of TotalPoints has arrived, the samples are inserted so the list
 * grows; after that, each report overwrites its run in place and the whole list is published. A
 * successful stop-scan response publishes an out-of-context marker and clears all sweep state.
 */
using System.Collections.Generic;
using System.Diagnostics;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Caltavel.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.InformationElement;

[assembly: ComposerDependency(MessageIdentity.SpectrumScan, typeof(CaltavelSpectrumScanReport))]
[assembly: ComposerDependency(MessageIdentity.StopScanRsp, typeof(CaltavelStopScanResponse))]
[assembly: ComposerProducerIdentity(ProducerIdentity.CaltavelNonLps)]

namespace NORRIRA.Refinement.Caltavel
{
    /// <summary>
    /// The composer handles only the two message kinds declared above and keeps all sweep state in
    /// instance fields, so each instance follows a single scan.
    /// </summary>
    [ComposerDependency(MessageIdentity.SpectrumScan)]
    [ComposerDependency(MessageIdentity.StopScanRsp)]
    [ComposerProducerIdentity(ProducerIdentity.CaltavelNonLps)]
    public class EpsSpectrumScanComposer : NORRIRA.InformationElement.EpsSpectrumScanComposer
    {
        /// <summary>
        /// Waits for either a spectrum scan report or a stop-scan response, each matched by its
        /// message identity and sent to its handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new[] {
                ComposerTaskBuilder.Receive<CaltavelSpectrumScanReport>(msg => msg.IsMessage(MessageIdentity.SpectrumScan), OnCaltavelSpectrumScanReport),
                ComposerTaskBuilder.Receive<CaltavelStopScanResponse>(msg => msg.IsMessage(MessageIdentity.StopScanRsp), OnCaltavelStopScanResponse),
                
            });
        }

        /// <summary>
        /// Returns a new instance with empty sweep state; no field values are carried over.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsSpectrumScanComposer();
        }

        /// <summary>
        /// Sweep parameters come from the first report of a sweep and are kept until a successful
        /// stop response; the stop frequency is read only by the debug dump.
        /// </summary>
        Frequency m_resolutionBandwidth;
        Frequency m_startFrequency;
        Frequency m_stopFrequency;
        /// <summary>
        /// Samples of the current sweep in dBm; null means no sweep has started, and that is the
        /// test for reading sweep parameters from the next report.
        /// </summary>
        List<ReceivedSignalStrength> m_dataPoints;
        /// <summary>
        /// Position where the next report's samples go; it returns to zero when a pass completes or
        /// a stop arrives.
        /// </summary>
        int m_index;
        /// <summary>
        /// False while the first sweep is built by insertion; true once TotalPoints have been
        /// counted, after which reports replace samples and every report is published.
        /// </summary>
        bool m_toCreate;
        /// <summary>
        /// Running total of NumPointsReported in the current pass, compared with TotalPoints to
        /// find the end of a pass.
        /// </summary>
        int m_reportedPoints;

        /// <summary>
        /// Worked example with TotalPoints 100 and reports of 50 points: the first report inserts
        /// at 0 and moves the cursor to 50. The second inserts at 50, reaches 100, switches to
        /// replace mode, rewinds the cursor and publishes 100 samples. The third removes samples 0
        /// to 49 and inserts its 50 in their place, so the list stays at 100 and is published
        /// again.
        /// </summary>
        private void OnCaltavelSpectrumScanReport(CaltavelSpectrumScanReport msg)
        {
            // Reports that fail to decode are ignored and leave all state unchanged.
            if (msg.TryDecodeMessage())
            {
                if (m_dataPoints == null)
                {
                    m_dataPoints = new List<ReceivedSignalStrength>();
                    m_startFrequency = new Frequency((long)msg.StartFrequency);
                    m_stopFrequency = new Frequency((long)msg.StopFrequency);
                    // Resolution bandwidth codes 0 to 6 map to fixed kilohertz values; any other
                    // code keeps the previous value, which is null after a stop.
                    switch (msg.ResBandwidth)
                    {
                        case 0:
                            m_resolutionBandwidth = new Frequency(15, Unit.Kilohertz);
                            break;
                        case 1:
                            m_resolutionBandwidth = new Frequency(30, Unit.Kilohertz);
                            break;
                        case 2:
                            m_resolutionBandwidth = new Frequency(60, Unit.Kilohertz);
                            break;
                        case 3:
                            m_resolutionBandwidth = new Frequency(120, Unit.Kilohertz);
                            break;
                        case 4:
                            m_resolutionBandwidth = new Frequency(1.875, Unit.Kilohertz);
                            break;
                        case 5:
                            m_resolutionBandwidth = new Frequency(3.75, Unit.Kilohertz);
                            break;
                        case 6:
                            m_resolutionBandwidth = new Frequency(7.5, Unit.Kilohertz);
                            break;
                    }
                }
                // Each decoded value is taken as a level in dBm.
                List<ReceivedSignalStrength> tmp = new List<ReceivedSignalStrength>();
                foreach (double tmpDblValue in msg.Datapoints)
                {
                    ReceivedSignalStrength tmpValue = new ReceivedSignalStrength(tmpDblValue, Unit.Decibelmilliwatt);
                    tmp.Add(tmpValue);
                }

                // Drops the report before any state changes when the count is negative, the cursor
                // is past the end of the list, or, in replace mode, the run would reach past the
                // end of the list, where RemoveRange would throw.
                if (msg.NumPointsReported < 0 || m_index > m_dataPoints.Count ||
                    (m_toCreate && msg.NumPointsReported > m_dataPoints.Count - m_index))
                {
                    return;
                }

                m_reportedPoints += msg.NumPointsReported;

                // In replace mode the old run is removed first, so the insert below takes its
                // place and the list length stays the same.
                if (m_toCreate)
                {
                    m_dataPoints.RemoveRange(m_index, msg.NumPointsReported);
                }
                m_dataPoints.InsertRange(m_index, tmp);
                m_index += msg.NumPointsReported;
                // A pass ends only when the running total equals TotalPoints exactly; the cursor
                // then goes back to the start for the next pass.
                if (m_reportedPoints == msg.TotalPoints)
                {
                    m_toCreate = true;
                    m_reportedPoints = 0;
                    m_index = 0;
                }

                // Publishing happens on the report that completes the first sweep and on every
                // report after it, each time with the whole sample list, the start frequency and
                // the resolution bandwidth.
                if (m_toCreate)
                {
                    var spectrumScanData = new EpsSpectrumScanData(m_resolutionBandwidth, m_startFrequency, m_dataPoints);
                    base.Create(msg.UtcTime, new List<EpsSpectrumScanData> { spectrumScanData }.AsReadOnly());
                }
            }
        }

        /// <summary>
        /// Only a decoded stop response with a good return code ends the scan: it publishes an
        /// out-of-context marker and clears every sweep field, so the next report starts a new
        /// sweep and reads its parameters again.
        /// </summary>
        private void OnCaltavelStopScanResponse(CaltavelStopScanResponse msg)
        {
            if (msg.TryDecodeMessage() && (msg.errorCode == CaltavelReturnCodes.CommandProcessedGood))
            {
                base.CreateOutOfContext(msg.UtcTime);
                m_dataPoints = null;
                m_toCreate = false;
                m_resolutionBandwidth = null;
                m_startFrequency = null;
                m_stopFrequency = null;
                m_reportedPoints = 0;
                m_index = 0;

            }
        }

        /// <summary>
        /// Calls to this method are compiled only when DEBUG or CREATE_DEBUG_IE is defined. When
        /// the spectrum scan debug key is enabled, it writes the sweep parameters, the running
        /// point count and one line per sample in dBm into a text block. It then publishes that
        /// text as a debug information element with an empty provider identity.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("CREATE_DEBUG_IE")]
        private void CreateDebugInformationElement(UtcTime utcTime)
        {
            if (NORRIRA.Refinement.Composer.Composer.IsDebugInformationKeyEnabled(DebugInformationKey.EpsSpectrumScanRefinement))
            {
                string spectralData = "EpsSpectrumScanRefinement: UtcTime = " + utcTime.ToString() + "\n";
                spectralData = spectralData + "Resolution frequency: " + m_resolutionBandwidth + "\n" +
                                        "Start frequency: " + m_startFrequency + "\n" +
                                        "Stop frequency: " + m_stopFrequency + "\n" +
                                        "Active Points: " + m_reportedPoints + "\n";

                foreach (ReceivedSignalStrength data in m_dataPoints)
                {
                    spectralData = spectralData + "Data point: " + data.ToString(Unit.Decibelmilliwatt) + "\n";
                }

                NORRIRA.Business.DebugInformation di = new NORRIRA.Business.DebugInformation(DebugInformationKey.EpsSpectrumScanRefinement, spectralData);
                NORRIRA.InformationElement.DebugInformation.Create(utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity.Empty, di);
            }

        }

    }
}
