/*
 * Builds TD-SCDMA neighbour RSSI values, keyed by UARFCN and cell parameter ID, from HiSilicon
 * interlayer LTE-master TD-SCDMA cell measurement messages. OnActivate adds a receiver for that
 * message beside the inherited SharedComposerTask. The handler decodes the message, fills a fresh
 * dictionary through ExtractResultFromMeasurements, and hands it to the inherited
 * CreateFromDictionary with the message time. RSSI is read per frequency block and copied to every
 * kept cell on that frequency. Undecodable messages yield no output.
 */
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
    /// Represents a composer for creation of <see cref="IntersystemTdscdmaNeighborRssi"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation)]
    public class IntersystemTdscdmaNeighborRssiComposer : NORRIRA.Refinement.Shared.IntersystemNeighbor.IntersystemTdscdmaNeighborRssiComposer
    {
        /// <summary>
        /// The message receiver and the inherited SharedComposerTask are offered as alternatives by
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
        /// Creates this HiSilicon subclass, keeping its receiver on default instances.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new IntersystemTdscdmaNeighborRssiComposer();
        }

        private void OnHiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation(HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation msg)
        {
            // A message that fails to decode is dropped without any result or out-of-context
            // entry.
            if (msg.TryDecodeMessage())
            {
                // A fresh dictionary is built for each message, so results from separate messages
                // are never merged here.
                Dictionary<TdscdmaUarfcnCellParameterId, ReceivedSignalStrength> tempResult = new Dictionary<TdscdmaUarfcnCellParameterId, ReceivedSignalStrength>();
                ExtractResultFromMeasurements(msg, tempResult);
                CreateFromDictionary(msg.UtcTime, tempResult);
            }
        }

        /// <summary>
        /// Convert the raws into useful values.
        /// </summary>
        private static void ExtractResultFromMeasurements(HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation msg, IDictionary<TdscdmaUarfcnCellParameterId, ReceivedSignalStrength> result)
        {
            byte currentCpi;
            // Uses msg.Contents.Measurements without a null check, which relies on a successful
            // decode beforehand.
            foreach (IeInterlayerLteMasterTdscdmaCellMeasurementInformation.MeasurementsElement measurement in msg.Contents.Measurements)
            {
                // Only blocks with a nonzero ValidMeas are used. The UARFCN is narrowed to short
                // and applies to every cell in the block.
                if (measurement.ValidMeas != 0)
                {
                    Uarfcn uarfcn = new Uarfcn((short)measurement.Uarfcn);
                    // RSSI comes from the frequency block, not from the cell, so every kept cell
                    // on that UARFCN gets the same value in ASU. For example, Rssi 40 with cells
                    // CPI 5 and 9 gives two entries, both 40 ASU.
                    ReceivedSignalStrength currentRscp = new ReceivedSignalStrength(measurement.Rssi, Unit.Asu);
                    foreach (IeInterlayerLteMasterTdscdmaCellMeasurementInformation.MeasurementsElement.CellMeasurementsElement cellMeasurement in measurement.CellMeasurements)
                    {
                        // CPIs above 127 are skipped, which keeps the byte cast exact. For
                        // example, CPI 200 adds no entry.
                        if (cellMeasurement.CPI <= 0x7F)
                        {
                            currentCpi = (byte)cellMeasurement.CPI;
                            TdscdmaUarfcnCellParameterId currentIndex = new TdscdmaUarfcnCellParameterId(uarfcn, currentCpi);
                            // When the same UARFCN and CPI pair occurs more than once, the later
                            // block's RSSI replaces the earlier one.
                            result[currentIndex] = currentRscp;
                        }
                    }
                }
            }
        }
    }
}
