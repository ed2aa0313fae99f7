/*
 * Emits HSPA serving cell name and serving cell distance elements for derived composers, each
 * holding a list and each tracked in its own field. The IfChanged methods send a new element when
 * the last one is null or out of context, or when ListComparer finds its value differs from the
 * new list; otherwise they send nothing. The OutOfContext methods send a value-less element only
 * when the last one is non-null and in context. The cell file handler and position manager are
 * passed straight to the base class.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.CellFileHandler;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.ComposerBaseClasses;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.HspaServingCellName)]
    [ComposesInformationElement(InformationElementIdentity.HspaServingCellDistance)]
    public abstract class HspaServingCellNameAndDistanceComposer : CellNameAndDistanceComposerBase
    {
        private HspaServingCellName latestHspaServingCellName;
        private HspaServingCellDistance latestHspaServingCellDistance;

        protected HspaServingCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
        }

        /// <summary>
        /// With a last in-context value of ["A","B"] and an incoming ["A","B"], the comparer
        /// returns 0 and nothing is sent; an incoming ["A"] makes the lists differ and a new
        /// element is sent.
        /// </summary>
        protected void CreateHspaServingCellNameIfChanged(UtcTime utcTime, IList<string> value)
        {
            if (!this.LatestHspaServingCellName.IsNotNullAndInContext() || ListComparer.CompareEnumerables(this.LatestHspaServingCellName.Value, value) != 0)
            {
                this.LatestHspaServingCellName = new HspaServingCellName(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestHspaServingCellName);
            }
        }

        protected void CreateHspaServingCellNameOutOfContext(UtcTime utcTime)
        {
            if (this.LatestHspaServingCellName.IsNotNullAndInContext())
            {
                this.LatestHspaServingCellName = new HspaServingCellName(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaServingCellName);
            }
        }

        /// <summary>
        /// Same rule as for the name, but it reads and writes the field directly rather than the
        /// property; both refer to the same storage.
        /// </summary>
        protected void CreateHspaServingCellDistanceIfChanged(UtcTime utcTime, IList<Distance> value)
        {
            if (!this.latestHspaServingCellDistance.IsNotNullAndInContext() ||
                 ListComparer.CompareEnumerables(this.latestHspaServingCellDistance.Value, value) != 0)
            {
                this.latestHspaServingCellDistance = new HspaServingCellDistance(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.latestHspaServingCellDistance);
            }
        }

        /// <summary>
        /// Sends only when the last distance element is non-null and in context.
        /// </summary>
        protected void CreateHspaServingCellDistanceOutOfContext(UtcTime utcTime)
        {
            if (this.latestHspaServingCellDistance.IsNotNullAndInContext())
            {
                this.latestHspaServingCellDistance = new HspaServingCellDistance(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.latestHspaServingCellDistance);
            }
        }

        /// <summary>
        /// Derived composers can read it; only this class replaces it.
        /// </summary>
        protected HspaServingCellName LatestHspaServingCellName
        {
            get
            {
                return this.latestHspaServingCellName;
            }

            private set
            {
                this.latestHspaServingCellName = value;
            }
        }

        protected HspaServingCellDistance LatestHspaServingCellDistance
        {
            get
            {
                return this.latestHspaServingCellDistance;
            }

            private set
            {
                this.latestHspaServingCellDistance = value;
            }
        }
    }
}
