/*
 * Builds TD-SCDMA neighbour Ec/No values, keyed by UARFCN and cell parameter ID, from HiSilicon
 * interlayer LTE-master TD-SCDMA cell measurement messages. OnActivate pairs a receiver for that
 * message with the inherited SharedComposerTask. The handler decodes the message, lets
 * ExtractResultFromMeasurements fill a fresh dictionary, and passes it to the inherited
 * CreateFromDictionary with the message time. A message that fails to decode produces nothing and
 * has no out-of-context path.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.IntersystemNeighbor;
using NORRIRA.Refinement.Utility.Tdscdma;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.HiSilicon.IntersystemNeighbor
{
    /// <summary>
    /// Represents a composer for creation of <see cref="IntersystemTdscdmaNeighborEcNo"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation)]
    public class IntersystemTdscdmaNeighborEcNoComposer : NORRIRA.Refinement.Shared.IntersystemNeighbor.IntersystemTdscdmaNeighborEcNoComposer
    {
        /// <summary>
        /// Combines the HiSilicon receiver and the inherited SharedComposerTask through
        /// ComposerTaskBuilder.Choice.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                 ComposerTaskBuilder.Receive<HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation), OnHiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation),
                 SharedComposerTask
                );
        }

        /// <summary>
        /// Returns this HiSilicon subclass so that a default instance keeps the specific receiver.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new IntersystemTdscdmaNeighborEcNoComposer();
        }

        private void OnHiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation(HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation msg)
        {
            // When decoding fails, the handler returns without creating any result.
            if (msg.TryDecodeMessage())
            {
                // A new dictionary is built for each message, so no entry carries over from an
                // earlier message.
                Dictionary<TdscdmaUarfcnCellParameterId, EcNo> tempResult = new Dictionary<TdscdmaUarfcnCellParameterId, EcNo>();
                ExtractResultFromMeasurements(msg, tempResult);
                CreateFromDictionary(msg.UtcTime, tempResult);
            }
        }

        /// <summary>
        /// Convert the raws into useful values.
        /// </summary>
        private static void ExtractResultFromMeasurements(HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation msg, IDictionary<TdscdmaUarfcnCellParameterId, EcNo> result)
        {
            byte currentCpi;
            // Reads msg.Contents.Measurements directly, so it depends on the caller having decoded
            // the message first.
            foreach (IeInterlayerLteMasterTdscdmaCellMeasurementInformation.MeasurementsElement measurement in msg.Contents.Measurements)
            {
                // Blocks with a ValidMeas of zero are skipped. A valid block's UARFCN is narrowed
                // to short and shared by all of its cells.
                if (measurement.ValidMeas != 0)
                {
                    Uarfcn uarfcn = new Uarfcn((short)measurement.Uarfcn);
                    foreach (IeInterlayerLteMasterTdscdmaCellMeasurementInformation.MeasurementsElement.CellMeasurementsElement cellMeasurement in measurement.CellMeasurements)
                    {
                        // Only CPI values from 0 to 127 are kept, which also makes the byte cast
                        // below lossless. For example, CPI 130 is skipped.
                        if (cellMeasurement.CPI <= 0x7F)
                        {
                            currentCpi = (byte)cellMeasurement.CPI;
                            // Each cell's PCCPCH Ec/No is stored in decibels.
                            EcNo currentRscp = new EcNo(cellMeasurement.PccpchEcno, Unit.Decibel);
                            TdscdmaUarfcnCellParameterId currentIndex = new TdscdmaUarfcnCellParameterId(uarfcn, currentCpi);
                            // Because the indexer assigns, a repeated UARFCN and CPI pair
                            // overwrites the earlier value, so the last one in message order is
                            // kept.
                            result[currentIndex] = currentRscp;
                        }
                    }
                }
            }
        }
    }
}
