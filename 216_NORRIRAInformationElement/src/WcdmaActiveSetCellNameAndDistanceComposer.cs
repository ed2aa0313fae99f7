/*
 * Abstract composer base that keeps the last WCDMA active set cell name and distance elements it
 * sent, and sends a new one only when the value changes or the stored one is not in context.
 * Subclasses call the IfChanged methods with fresh lists when data is present and the OutOfContext
 * methods when it is absent. Each create method replaces the stored element before sending it, so
 * the next call compares against what was last sent.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using Domain.CellFileHandler;
    using Domain.Components;
    using Domain.Refinement;
    using Refinement.Composer;
    using IdentityRepository;
    using DataModel;
    using Refinement.Utility;
    using Business.Positioning;

    /// <summary>
    /// Both attributes bind this single composer to the name element and the distance element
    /// alike.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaActiveSetCellName)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaActiveSetCellDistance)]
    public abstract class WcdmaActiveSetCellNameAndDistanceComposer
        :
        ComposerBaseClasses.CellNameAndDistanceComposerBase
    {
        #region Fields

        /// <summary>
        /// Starts as null until the first name element is created; the name and distance elements
        /// are tracked and sent independently.
        /// </summary>
        private WcdmaActiveSetCellName latestWcdmaActiveSetCellName;
        private WcdmaActiveSetCellDistance latestWcdmaActiveSetCellDistance;

        #endregion

        #region Constructor

        protected WcdmaActiveSetCellNameAndDistanceComposer(
            ICellFileHandler cellFileHandler,
            IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
        }

        #endregion

        #region Protected methods

        protected void CreateWcdmaActiveSetCellNameIfChanged(
            UtcTime utcTime,
            IList<string> value)
        {
            // Sends when the stored element fails IsNotNullAndInContext or when CompareEnumerables
            // returns nonzero; an equal list while in context sends nothing, so repeated identical
            // samples are suppressed.
            if(
                (this.LatestWcdmaActiveSetCellName.IsNotNullAndInContext() == false) ||
                (ListComparer.CompareEnumerables(
                    this.LatestWcdmaActiveSetCellName.Value, 
                    value) != 0))
            {
                // Stored before sending so the next call's comparison uses the value just sent.
                this.LatestWcdmaActiveSetCellName =
                   new WcdmaActiveSetCellName(utcTime, ProviderInstanceIdentity, value);
                this.Send(this.LatestWcdmaActiveSetCellName);
            }
        }

        protected void CreateWcdmaActiveSetCellNameOutOfContext(UtcTime utcTime)
        {
            // If it had been in context, write an Out-of-context representation.
            if(this.LatestWcdmaActiveSetCellName.IsNotNullAndInContext())
            {
                // This constructor, without a value, builds the out-of-context form; later calls
                // find it out of context and send nothing more until an IfChanged call restores
                // it.
                this.LatestWcdmaActiveSetCellName = new WcdmaActiveSetCellName(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaActiveSetCellName);
            }
        }

        protected void CreateWcdmaActiveSetCellDistanceIfChanged(
            UtcTime utcTime, 
            IList<Distance> value)
        {
            // Same change test as for names, applied to the list of distances.
            if (
                (this.LatestWcdmaActiveSetCellDistance.IsNotNullAndInContext() == false) ||
                (ListComparer.CompareEnumerables(this.LatestWcdmaActiveSetCellDistance.Value, value) != 0))
            {
                this.LatestWcdmaActiveSetCellDistance =
                    new WcdmaActiveSetCellDistance(utcTime, ProviderInstanceIdentity, value);
                this.Send(this.LatestWcdmaActiveSetCellDistance);
            }
        }

        protected void CreateWcdmaActiveSetCellDistanceOutOfContext(UtcTime utcTime)
        {
            // If it had been in context, write an Out-of-context representation.
            if(this.LatestWcdmaActiveSetCellDistance.IsNotNullAndInContext())
            {
                this.LatestWcdmaActiveSetCellDistance = new WcdmaActiveSetCellDistance(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaActiveSetCellDistance);
            }
        }

        #endregion

        #region Protected properties

        /// <summary>
        /// The private setter means only the create methods in this class replace the stored
        /// element, while subclasses can still read it.
        /// </summary>
        protected WcdmaActiveSetCellName LatestWcdmaActiveSetCellName
        {
            get {return latestWcdmaActiveSetCellName;}
            private set {latestWcdmaActiveSetCellName = value;}
        }

        protected WcdmaActiveSetCellDistance LatestWcdmaActiveSetCellDistance
        {
            get {return latestWcdmaActiveSetCellDistance;}
            private set {latestWcdmaActiveSetCellDistance = value;}
        }


        #endregion
    }
}
