/*
 * Builds a map from (Uarfcn, CPI) pairs to PccpchRscp values in dBm out of HiSilicon LTE-master
 * TDSCDMA measurement messages, and hands it to the shared base's CreateFromDictionary. OnActivate
 * pairs a receiver for that message with SharedComposerTask. The handler decodes the message,
 * fills a fresh dictionary through ExtractResultFromMeasurements, then publishes it with the
 * message time.
 */
namespace NORRIRA.Refinement.HiSilicon.IntersystemNeighbor
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.IntersystemNeighbor;
    using NORRIRA.Refinement.Utility.Tdscdma;

    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation)]
    public class IntersystemTdscdmaNeighborRscpComposer : Shared.IntersystemNeighbor.IntersystemTdscdmaNeighborRscpComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation>(
                        msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation),
                        this.OnHiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new IntersystemTdscdmaNeighborRscpComposer();
        }

        private void OnHiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation(HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation msg)
        {
            // A failed decode emits nothing; unlike the EARFCN composer, this handler makes no
            // out-of-context call.
            if (msg.TryDecodeMessage())
            {
                // A new dictionary is built for each message, so entries never carry over between
                // messages. An empty dictionary is still passed on when no cell qualifies.
                var result = new Dictionary<TdscdmaUarfcnCellParameterId, ReceivedSignalCodePower>();
                ExtractResultFromMeasurements(msg, result);

                this.CreateFromDictionary(msg.UtcTime, result);
            }
        }

        private static void ExtractResultFromMeasurements(HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation msg, IDictionary<TdscdmaUarfcnCellParameterId, ReceivedSignalCodePower> result)
        {
            foreach (var measurement in msg.Contents.Measurements)
            {
                // Measurements whose ValidMeas is zero are skipped along with all of their cell
                // measurements.
                if (measurement.ValidMeas != 0)
                {
                    var uarfcn_ = new Uarfcn((short)measurement.Uarfcn);
                    foreach (var cellMeasurement in measurement.CellMeasurements)
                    {
                        // Guards the byte cast below by dropping any CPI above 127: for example,
                        // 127 is kept and 200 is skipped.
                        if (cellMeasurement.CPI <= 127)
                        {
                            var cpi_ = (byte)cellMeasurement.CPI;
                            var receivedSignalCodePower = new ReceivedSignalCodePower(cellMeasurement.PccpchRscp, Unit.DBm);
                            var cellParameterId = new TdscdmaUarfcnCellParameterId(uarfcn_, cpi_);
                            // Indexer assignment is used instead of Add, so a repeated (Uarfcn,
                            // CPI) key overwrites the earlier RSCP rather than throwing. The last
                            // entry in message order wins.
                            result[cellParameterId] = receivedSignalCodePower;
                        }
                    }
                }
            }
        }
    }
}
