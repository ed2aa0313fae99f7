/*
 * Base class for composers that publish actual frame erasure rate elements carrying a
 * PercentageValue, remembering the last one sent. Create sends each value without checking it.
 * CreateOutOfContext sends a valueless element only when the last element sent is in context.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using Refinement.Composer;

    using DataModel;
    using IdentityRepository;
    using Domain.Refinement;
    using Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.FrameErasureRateActual)]
    public abstract class FrameErasureRateActualComposer
        : Composer
    {
        /// <summary>
        /// Null until Create first runs; CreateOutOfContext does nothing while it stays null.
        /// </summary>
        private FrameErasureRateActual latestFrameErasureRateActual;

        protected FrameErasureRateActual LatestFrameErasureRateActual
        {
            get
            {
                return this.latestFrameErasureRateActual;
            }

            private set
            {
                this.latestFrameErasureRateActual = value;
            }
        }

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            this.LatestFrameErasureRateActual = new FrameErasureRateActual(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestFrameErasureRateActual);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Repeated calls send at most one valueless element until Create sends a value again.
            if ((this.LatestFrameErasureRateActual != null) && this.LatestFrameErasureRateActual.InContext )
            {
                this.LatestFrameErasureRateActual = new FrameErasureRateActual(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestFrameErasureRateActual);
            }
        }
    }
}
