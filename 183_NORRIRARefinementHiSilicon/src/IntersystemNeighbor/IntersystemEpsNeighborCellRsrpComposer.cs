/*
 * Builds lists of EPS neighbour RSRP values from HiSilicon interlayer TDS-master LTE cell
 * measurement messages for the shared RSRP composer. OnActivate puts a receiver for that message
 * beside the inherited SharedComposerTask. The handler decodes each message, wraps each valid
 * cell's raw Rsrp in EpsRsrp, and hands the list to the inherited Create with the message time.
 * Messages that fail to decode, or that lack contents, go to CreateOutOfContext.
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
    /// Represents a composer for creation of <see cref="NORRIRA.Business.IntersystemEpsNeighborCellRsrp"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsMasterLteCellMeasurementInformation)]
    public class IntersystemEpsNeighborCellRsrpComposer : NORRIRA.Refinement.Shared.IntersystemEpsNeighborCellRsrpComposer
    {
        /// <summary>
        /// Both tasks go into one array, and ComposerTaskBuilder.Choice offers them as
        /// alternatives.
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
        /// Creates this HiSilicon subclass, not the shared base, so the specific receiver is kept.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new IntersystemEpsNeighborCellRsrpComposer();
        }

        private void OnHiSiliconInterlayerTdsMasterLteCellMeasurementInformation(HiSiliconInterlayerTdsMasterLteCellMeasurementInformation msg)
        {
            if (msg.TryDecodeMessage() && msg.Contents != null)
            {
                // With decoded contents but a null measurement list, the handler returns without
                // creating anything, not even an out-of-context entry.
                if(msg.Contents.Measurements == null)
                {
                    return;
                }
                List<EpsRsrp> rsrpList = new List<EpsRsrp>();

                foreach (IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement element in msg.Contents.Measurements)
                {
                    // Only blocks with a nonzero ValidMeas contribute, and each contributes its
                    // first ValidCells cell entries. Example: ValidCells 3 adds cells 0, 1 and 2.
                    if (element.ValidMeas != 0)
                    {
                        int cellLimiter = element.ValidCells;
                        for (int i = 0; i < cellLimiter; i++)
                        {
                            // The raw Rsrp field is passed to the EpsRsrp constructor with no
                            // conversion here.
                            rsrpList.Add(new EpsRsrp(element.CellMeasurements[i].Rsrp));
                        }
                    }
                }
                // If every block was invalid, the list is empty and Create is still called with
                // it.
                Create(msg.UtcTime, rsrpList);
            }
            else
            {
                // A decode failure or missing contents is recorded at the message time only.
                CreateOutOfContext(msg.UtcTime);
            }

        }
    }
}
