/*
 * Base class for composers that publish total RS power elements and remember the last one sent.
 * Create builds a valued element stamped with the provider identity and sends it.
 * CreateOutOfContext sends an element with no value, but only while the last element sent is still
 * in context.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Refinement.Composer;

    using DataModel;
    using IdentityRepository;
    using Domain.Refinement;

    [ComposesInformationElement(InformationElementIdentity.EpsServingCellTotalRsPower)]
    public abstract class EpsServingCellTotalRsPowerComposer
        : Composer
    {
        /// <summary>
        /// Null until the first element is sent; CreateOutOfContext reads it to decide whether to
        /// send.
        /// </summary>
        private EpsServingCellTotalRsPower latestEpsServingCellTotalRsPower;

        protected EpsServingCellTotalRsPower LatestEpsServingCellTotalRsPower
        {
            get
            {
                return this.latestEpsServingCellTotalRsPower;
            }

            private set
            {
                this.latestEpsServingCellTotalRsPower = value;
            }
        }

        protected void Create(UtcTime utcTime, double value)
        {
            this.LatestEpsServingCellTotalRsPower = new EpsServingCellTotalRsPower(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsServingCellTotalRsPower);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If nothing has been sent yet, or the last element is already out of context, nothing
            // is sent. Repeated calls therefore emit at most one valueless element.
            if ((this.LatestEpsServingCellTotalRsPower != null) && this.LatestEpsServingCellTotalRsPower.InContext )
            {
                this.LatestEpsServingCellTotalRsPower = new EpsServingCellTotalRsPower(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsServingCellTotalRsPower);
            }
        }
    }
}
