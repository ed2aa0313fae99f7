/*
 * Composes the WCDMA detected-neighbor cell name and distance elements named by the two
 * ComposesInformationElement attributes, on top of CellNameAndDistanceComposerBase, which receives
 * the cell file handler and position manager. Each element has its own latest-sent field and two
 * methods. An IfChanged method builds and sends a new element only when the last one is absent or
 * out of context, or when the new list differs from it. An OutOfContext method sends an empty
 * element once after an in-context one. Subclasses call these with a timestamp, and the name and
 * distance elements are tracked independently of each other.
 */
namespace NORRIRA.InformationElement
{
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

    [ComposesInformationElement(InformationElementIdentity.WcdmaDetectedNeighborCellName)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaDetectedNeighborCellDistance)]
    public abstract class WcdmaDetectedNeighborCellNameAndDistanceComposer : CellNameAndDistanceComposerBase
    {
        /// <summary>
        /// Last name element passed to Send, or null before the first one; both the IfChanged and
        /// the OutOfContext methods test against it.
        /// </summary>
        private WcdmaDetectedNeighborCellName latestWcdmaDetectedNeighborCellName;
        private WcdmaDetectedNeighborCellDistance latestWcdmaDetectedNeighborCellDistance;

        protected WcdmaDetectedNeighborCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
        }


        protected WcdmaDetectedNeighborCellName LatestWcdmaDetectedNeighborCellName
        {
            get { return this.latestWcdmaDetectedNeighborCellName; }
            private set { this.latestWcdmaDetectedNeighborCellName = value; }
        }

        /// <summary>
        /// Example: after sending [A, B], a call with [A, B] sends nothing and a call with [A, C]
        /// sends a new element; if the last element sent was out of context, even [A, B] is sent
        /// again because the first test already passes.
        /// </summary>
        protected void CreateWcdmaDetectedNeighborCellNameIfChanged(UtcTime utcTime, IList<string> value)
        {
            if (!InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborCellName) ||
                    ListComparer.CompareEnumerables(this.LatestWcdmaDetectedNeighborCellName.Value, value) != 0)
            {
                this.LatestWcdmaDetectedNeighborCellName = new WcdmaDetectedNeighborCellName(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestWcdmaDetectedNeighborCellName);
            }
        }

        /// <summary>
        /// Sends only on the transition from an in-context element, so repeated calls while already
        /// out of context, or before anything was sent, produce nothing.
        /// </summary>
        protected void CreateWcdmaDetectedNeighborCellNameOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborCellName))
            {
                this.LatestWcdmaDetectedNeighborCellName = new WcdmaDetectedNeighborCellName(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaDetectedNeighborCellName);
            }
        }

        protected WcdmaDetectedNeighborCellDistance LatestWcdmaDetectedNeighborCellDistance
        {
            get { return this.latestWcdmaDetectedNeighborCellDistance; }
            private set { this.latestWcdmaDetectedNeighborCellDistance = value; }
        }

        /// <summary>
        /// Same change test as the name method, here applied to the list of Distance values through
        /// ListComparer, with a non-zero result treated as a change.
        /// </summary>
        protected void CreateWcdmaDetectedNeighborCellDistanceIfChanged(UtcTime utcTime, IList<Distance> value)
        {
            if (!InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborCellDistance) ||
                    ListComparer.CompareEnumerables(this.LatestWcdmaDetectedNeighborCellDistance.Value, value) != 0)
            {
                this.LatestWcdmaDetectedNeighborCellDistance = new WcdmaDetectedNeighborCellDistance(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestWcdmaDetectedNeighborCellDistance);
            }
        }

        protected void CreateWcdmaDetectedNeighborCellDistanceOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborCellDistance))
            {
                this.LatestWcdmaDetectedNeighborCellDistance = new WcdmaDetectedNeighborCellDistance(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaDetectedNeighborCellDistance);
            }
        }
    }
}
