using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.IntersystemNeighbor;
using NORRIRA.Refinement.Utility.Tdscdma;

namespace NORRIRA.Refinement.Qualcomm.IntersystemNeighbor
{
    /// <summary>
    /// Composer for IE measured TDSCDMA RSCP for a neighbor cell.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteMl1TdsMeasurementResults)] // 0xAA96
    [ComposerDependency(MessageIdentity.QualcommLteMl1TdsConnectedModeMeasurementRequest)] // 0xAA97
    public class IntersystemTdscdmaNeighborRscpComposer : Refinement.Shared.IntersystemNeighbor.IntersystemTdscdmaNeighborRscpComposer
    {
        /// <summary>
        /// Latest filtered RSCP per cell, keyed by UARFCN and cell parameter id. A newer
        /// measurement of the same cell replaces the older one, and entries stay until the context
        /// ends.
        /// </summary>
        private readonly Dictionary<TdscdmaUarfcnCellParameterId, ReceivedSignalCodePower> latestMeasurements;

        /// <summary>
        /// Initializes a new instance of the <see cref="IntersystemTdscdmaNeighborRscpComposer"/> class.
        /// </summary>
        public IntersystemTdscdmaNeighborRscpComposer()
        {
            latestMeasurements = new Dictionary<TdscdmaUarfcnCellParameterId, ReceivedSignalCodePower>();
        }

        /// <summary>
        /// The default activity.
        /// </summary>
        /// <returns>
        /// The <see cref="IComposerTask"/>.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Both message types go through the same processing, so requests and results update
            // one shared set of measurements.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteMl1TdsConnectedModeMeasurementRequest>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteMl1TdsConnectedModeMeasurementRequest),
                    OnQualcommLteMl1TdsConnectedModeMeasurementRequest),
                ComposerTaskBuilder.Receive<QualcommLteMl1TdsMeasurementResults>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteMl1TdsMeasurementResults),
                    OnQualcommLteMl1TdsMeasurementResults),
                SharedComposerTask);
        }

        /// <summary>
        /// Creates the default IEs.
        /// </summary>
        /// <returns>
        /// The <see cref="IComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new IntersystemTdscdmaNeighborRscpComposer();
        }

        /// <summary>
        /// The action tasked to be executed when the event is triggered.
        /// </summary>
        /// <param name="informationElement">
        /// The information element.
        /// </param>
        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            // Forgets every cell, so measurements from the ended context are not emitted again
            // with the next packet.
            latestMeasurements.Clear();
        }

        /// <summary>
        /// Handles Qualcomm intersystem neighbor cells messages.
        /// </summary>
        /// <param name="msg">
        /// The message.
        /// </param>
        private void OnQualcommLteMl1TdsConnectedModeMeasurementRequest(QualcommLteMl1TdsConnectedModeMeasurementRequest msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Subpackets without a measurement results packet are skipped. The rest are processed
            // in order, so a later packet overrides an earlier one for the same cell.
            var measurementsResultsPackets = msg.Subpackets.Where(x => x.OptionalTdsMeasurementsResultspacket != null)
                                                .Select(x => x.OptionalTdsMeasurementsResultspacket);
            foreach (var measurementsResultsPacket in measurementsResultsPackets)
            {
                ProcessMeasurementsResults(msg.UtcTime, measurementsResultsPacket);
            }
        }

        /// <summary>
        /// Handles Qualcomm intersystem neighbor cells messages.
        /// </summary>
        /// <param name="msg">
        /// The message.
        /// </param>
        private void OnQualcommLteMl1TdsMeasurementResults(QualcommLteMl1TdsMeasurementResults msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var measurementsResultsPackets = msg.Subpackets.Where(x => x.OptionalTdsMeasurementsResultspacket != null)
                                                .Select(x => x.OptionalTdsMeasurementsResultspacket);
            foreach (var measurementsResultsPacket in measurementsResultsPackets)
            {
                ProcessMeasurementsResults(msg.UtcTime, measurementsResultsPacket);
            }
        }

        /// <summary>
        /// Processes received TDSCDMA measurement results.
        /// </summary>
        /// <param name="utcTime">The time when the message was received by the NORRIRA application in Utc scale.</param>
        /// <param name="measurementsResults">The measurement results received in the message.</param>
        private void ProcessMeasurementsResults(UtcTime utcTime, IeTdsMeasurementsResultspacket measurementsResults)
        {
            // Packets without the version 3 layout update nothing and emit nothing.
            if (measurementsResults.OptionalVersion3 != null)
            {
                UpdateMeasurements(measurementsResults);
                // Emits every remembered cell, not only those in this packet. A cell missing from
                // this packet keeps its last value.
                CreateFromDictionary(utcTime, latestMeasurements);
            }
        }

        private void UpdateMeasurements(IeTdsMeasurementsResultspacket measurementsResults)
        {
            if (measurementsResults.OptionalVersion3 == null)
            {
                return;
            }

            // One UARFCN applies to every cell listed in this packet.
            var uarfcn = new Uarfcn((short)measurementsResults.OptionalVersion3.Uarfcn);

            // Cells with a parameter id above 127 are skipped and never stored.
            foreach (
                var measurement in
                    measurementsResults.OptionalVersion3.TdsCells.Where(x => x.Cpid <= 127))
            {
                var cellParameterId = (byte)(measurement.Cpid);
                // Filtered RSCP is taken as dBm without scaling.
                var receivedSignalCodePower = new ReceivedSignalCodePower(measurement.RscpFiltered, Unit.Dbm);
                var tdscdmaUarfcnCellParameterId = new TdscdmaUarfcnCellParameterId(uarfcn, cellParameterId);
                // The indexer replaces any earlier entry, so when a cell repeats, its last
                // measurement wins.
                latestMeasurements[tdscdmaUarfcnCellParameterId] = receivedSignalCodePower;
            }
        }
    }
}
