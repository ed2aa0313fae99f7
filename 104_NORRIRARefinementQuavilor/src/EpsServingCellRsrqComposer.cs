/*
 * Produces serving-cell RSRQ from two message kinds and keeps the latest neighbor-cell identity
 * element to widen which cells count. OnActivate combines the handlers for cell-search messages,
 * neighbor-cell-info messages and the neighbor identity element with the base class's task. The
 * identity handler only stores the element in a field that FindCell reads later. A cell-search
 * message for a neighbor cell therefore matches only after such an element has arrived.
 * Neighbor-cell-info messages give RSRQ directly, while cell-search messages derive it from the
 * first antenna's scaled field.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Quavilor
{
    using Collection = System.Collections.ObjectModel.ReadOnlyCollection<int>;

    [ComposerProducerIdentity(ProducerIdentity.QuavilorDeviceA)]
    [ComposerDependency(MessageIdentity.LphyCellSearchInfo)]
    [ComposerDependency(MessageIdentity.LphyNCellInfo)]
    [ComposerDependency(InformationElementIdentity.EpsNeighborCellIdentity)]
    public class EpsServingCellRsrqComposer : Shared.EpsServingCellRsrqComposer
    {
        /// <summary>
        /// Holds the latest neighbor-cell identity element. It stays null until one is received,
        /// and each new one replaces the previous one.
        /// </summary>
        private EpsNeighborCellIdentity m_epsNeighbours;

        protected override IComposerTask OnActivate()
        {
            var tasks = new IComposerTask[4];

            tasks[0] = ComposerTaskBuilder.Receive<QuavilorLphyCellSearchInfoMessage>(
                msg => msg.IsMessage(MessageIdentity.LphyCellSearchInfo),
                OnQuavilorLphyCellSearchInfoMessage
                );
            tasks[1] = ComposerTaskBuilder.Receive<QuavilorLphyNCellInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.LphyNCellInfo),
                    OnQuavilorLphyNCellInfoMessage
                    );
            tasks[2] = ComposerTaskBuilder.Receive<EpsNeighborCellIdentity>(
                ie => ie.IsInformationElement(InformationElementIdentity.EpsNeighborCellIdentity),
                OnEpsNeighborCellIdentity
                );
            tasks[3] = base.BaseComposerTask;


            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrqComposer();
        }

        private void OnEpsNeighborCellIdentity(EpsNeighborCellIdentity ie)
        {
            m_epsNeighbours = ie;
        }

        /// <summary>
        /// Returns true when the id is the in-context serving cell's primary cell, or appears in a
        /// stored neighbor element that is valid. The serving-cell check runs first, and a null
        /// neighbor field simply fails the second check.
        /// </summary>
        private bool FindCell(ushort cellId)
        {
            if (LatestEpsServingCellIdentity.IsNotNullAndInContext() && LatestEpsServingCellIdentity.PrimaryCellIdentity == cellId)
                return true;

            if (m_epsNeighbours.IsNotNullAndIsValid() && m_epsNeighbours.Value.Contains(cellId))
                return true;

            return false;
        }

        private void OnQuavilorLphyNCellInfoMessage(QuavilorLphyNCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A decoded report that fails the shared check puts the value out of context. A
                // message that does not decode changes nothing.
                if (Utility.IsReportValid(msg))
                {
                    Create(msg.UtcTime, new EpsRsrq(msg.ServingCellInfo.Rsrq));
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQuavilorLphyCellSearchInfoMessage(QuavilorLphyCellSearchInfoMessage msg)
        {
            // Messages that fail to decode, or that name a cell FindCell does not find, are
            // dropped without any output.
            if (msg.TryDecodeMessage() && FindCell(msg.CellId))
            {
                if (IsCellDiversityMeasurementsValid(msg.Rx0))
                {
                    // RSRQ arrives as a positive number scaled by minus 100: for example, 1050 /
                    // -100.0 gives -10.5.
                    Create(msg.UtcTime, new EpsRsrq(msg.Rx0.Rsrq_xMinus100 / -100.0));
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// An antenna entry counts as measured when any one of its RSSI, RSRP or RSRQ fields is
        /// non-zero. All three at zero means no measurement, which sends the caller to the
        /// out-of-context branch.
        /// </summary>
        private static bool IsCellDiversityMeasurementsValid(IeAntenna diversityMeasurementItem)
        {
            return diversityMeasurementItem.Rssi_xMinus100 != 0 ||
                   diversityMeasurementItem.Rsrp_xMinus100 != 0 ||
                   diversityMeasurementItem.Rsrq_xMinus100 != 0;
        }
    }
}
