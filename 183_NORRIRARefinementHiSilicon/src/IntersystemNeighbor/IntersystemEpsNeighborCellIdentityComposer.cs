/*
 * Turns HiSilicon interlayer TDS-master LTE cell measurement messages into lists of neighbour
 * physical cell identities for the shared EPS neighbour identity composer. OnActivate adds a
 * receiver for that one message next to the inherited SharedComposerTask. The handler decodes the
 * message, collects PCIs from each valid measurement block in order, and passes the list to the
 * inherited Create. A decode failure or missing contents goes to CreateOutOfContext instead.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.HiSilicon.IntersystemNeighbor
{
    /// <summary>
    /// Represents a composer for creation of <see cref="NORRIRA.Business.IntersystemEpsNeighborCellIdentity"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsMasterLteCellMeasurementInformation)]
    public class IntersystemEpsNeighborCellIdentityComposer : NORRIRA.Refinement.Shared.IntersystemEpsNeighborCellIdentityComposer
    {

        /// <summary>
        /// Offers the HiSilicon-specific receiver and the inherited SharedComposerTask as
        /// alternatives through ComposerTaskBuilder.Choice.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsMasterLteCellMeasurementInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsMasterLteCellMeasurementInformation), OnHiSiliconInterlayerTdsMasterLteCellMeasurementInformation),
                SharedComposerTask
            );
        }

        /// <summary>
        /// Returns an instance of this HiSilicon subclass, so a default-created composer still
        /// carries the HiSilicon receiver.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new IntersystemEpsNeighborCellIdentityComposer();
        }

        private void OnHiSiliconInterlayerTdsMasterLteCellMeasurementInformation(HiSiliconInterlayerTdsMasterLteCellMeasurementInformation msg)
        {
            if (msg.TryDecodeMessage() && msg.Contents != null)
            {
                // Decoded contents without a measurement list produce no output at all, so neither
                // Create nor CreateOutOfContext is called.
                if (msg.Contents.Measurements == null)
                {
                    return;
                }

                List<int> pciList = new List<int>();

                foreach (IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement element in msg.Contents.Measurements)
                {
                    // Blocks with a ValidMeas of zero are skipped, and only the first ValidCells
                    // entries of a valid block are read. For example, blocks (ValidMeas 1,
                    // ValidCells 2) and (ValidMeas 0, ValidCells 3) give two PCIs in block order.
                    if (element.ValidMeas != 0)
                    {
                        int cellLimiter = element.ValidCells;
                        for (int i = 0; i < cellLimiter; i++)
                        {
                            pciList.Add((int)element.CellMeasurements[i].PCI);
                        }                        
                    }
                }
                // Create is still called with an empty list when no block was valid.
                Create(msg.UtcTime, pciList);
            }
            else
            {
                // A failed decode or null Contents is reported with only the message time.
                CreateOutOfContext(msg.UtcTime);
            }

        }

    }
}
