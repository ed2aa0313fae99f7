/*
 * Composes two parallel neighbour-cell elements, one for names and one for distances, on top of
 * CellNameAndDistanceComposerBase. Each element has its own IfChanged and OutOfContext methods and
 * its own Latest property. The two lists are therefore deduplicated and taken out of context
 * independently. A new name list never causes the distances to be resent, and the reverse holds
 * too. A subclass calls whichever methods apply to the lists it has computed.
 */
using System.Collections.Generic;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.CellFileHandler;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.ComposerBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborCellName)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborCellDistance)]
    public abstract class WcdmaMonitoredNeighborCellNameAndDistanceComposer : CellNameAndDistanceComposerBase
    {
        /// <summary>
        /// Both dependencies go straight to the base constructor, and this class keeps no copy of
        /// them.
        /// </summary>
        protected WcdmaMonitoredNeighborCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager) : base(cellFileHandler, positionManager)
        {
        }

        protected void CreateWcdmaMonitoredNeighborCellNameIfChanged(UtcTime utcTime, IList<string> value)
        {
            // Example: if the last in-context element holds ["A","B"] and the new list is
            // ["A","B"], CompareEnumerables gives 0 and the call returns. With ["A","C"], or with
            // an out-of-context previous element, a new element is sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborCellName) &&
                ListComparer.CompareEnumerables(LatestWcdmaMonitoredNeighborCellName.Value, value) == 0)
            {
                return;
            }
            LatestWcdmaMonitoredNeighborCellName = new WcdmaMonitoredNeighborCellName(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaMonitoredNeighborCellName);
        }

        protected void CreateWcdmaMonitoredNeighborCellNameOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborCellName))
            {
                // The element is built without a value. The guard makes sure it is sent only when
                // the last stored name element was in context.
                LatestWcdmaMonitoredNeighborCellName = new WcdmaMonitoredNeighborCellName(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaMonitoredNeighborCellName);
            }
        }

        protected void CreateWcdmaMonitoredNeighborCellDistanceIfChanged(UtcTime utcTime, IList<Distance> value)
        {
            // The distance list is checked against its own last element with the same rule as the
            // names.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborCellDistance) &&
                ListComparer.CompareEnumerables(LatestWcdmaMonitoredNeighborCellDistance.Value, value) == 0)
            {
                return;
            }
            LatestWcdmaMonitoredNeighborCellDistance = new WcdmaMonitoredNeighborCellDistance(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaMonitoredNeighborCellDistance);
        }

        protected void CreateWcdmaMonitoredNeighborCellDistanceOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborCellDistance))
            {
                LatestWcdmaMonitoredNeighborCellDistance = new WcdmaMonitoredNeighborCellDistance(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaMonitoredNeighborCellDistance);
            }
        }

        /// <summary>
        /// Because the setter is private, only the methods above replace these elements. Subclasses
        /// can read them but not reset them.
        /// </summary>
        protected WcdmaMonitoredNeighborCellName LatestWcdmaMonitoredNeighborCellName
        {
            get;
            private set;
        }

        protected WcdmaMonitoredNeighborCellDistance LatestWcdmaMonitoredNeighborCellDistance
        {
            get;
            private set;
        }
    }
}
