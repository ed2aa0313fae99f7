/*
 * Gathers EPS neighbour RSSI values in ASU from HiSilicon interlayer TDS-master LTE cell
 * measurement messages for the shared RSSI composer. OnActivate registers a receiver for that
 * message together with the inherited SharedComposerTask. The handler decodes the message, turns
 * each valid cell's raw Rssi into a ReceivedSignalStrength tagged as ASU, and passes the list to
 * the inherited Create. A failed decode or missing contents is sent to CreateOutOfContext.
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
    /// Represents a composer for creation of <see cref="NORRIRA.Business.IntersystemEpsNeighborCellRssi"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsMasterLteCellMeasurementInformation)]
    public class IntersystemEpsNeighborCellRssiComposer : NORRIRA.Refinement.Shared.IntersystemEpsNeighborCellRssiComposer
    {

        /// <summary>
        /// Offers the message-specific receiver and the inherited SharedComposerTask as
        /// alternatives via ComposerTaskBuilder.Choice.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[]
        {
            ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsMasterLteCellMeasurementInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsMasterLteCellMeasurementInformation), OnHiSiliconInterlayerTdsMasterLteCellMeasurementInformation),
            SharedComposerTask
        };

            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// Creates this HiSilicon subclass so that a default instance keeps the specific receiver.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new IntersystemEpsNeighborCellRssiComposer();
        }

        private void OnHiSiliconInterlayerTdsMasterLteCellMeasurementInformation(HiSiliconInterlayerTdsMasterLteCellMeasurementInformation msg)
        {
            if (msg.TryDecodeMessage() && msg.Contents != null)
            {
                // A decoded message whose measurement list is null creates nothing, with no
                // out-of-context entry either.
                if (msg.Contents.Measurements == null)
                {
                    return;
                }
                List<ReceivedSignalStrength> rssiList = new List<ReceivedSignalStrength>();

                foreach (IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement element in msg.Contents.Measurements)
                {
                    // Blocks with a ValidMeas of zero are skipped. In a valid block, only the
                    // first ValidCells cell entries are read; for example, ValidCells 0 adds
                    // nothing from that block.
                    if (element.ValidMeas != 0)
                    {
                        int cellLimiter = element.ValidCells;
                        for (int i = 0; i < cellLimiter; i++)
                        {
                            // The raw Rssi value is labelled Unit.Asu, with no conversion here.
                            rssiList.Add(new ReceivedSignalStrength(element.CellMeasurements[i].Rssi, Unit.Asu));
                        }
                    }
                }
                // Create receives values in block-then-cell order, and it also receives the list
                // when the list is empty.
                Create(msg.UtcTime, rssiList);
            }
            else
            {
                // A decode failure or null Contents is reported with the message time alone.
                CreateOutOfContext(msg.UtcTime);
            }

        }
    }
}
