using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Business;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Defines the <see cref="EpsSmStateAggregatedComposer" />.
    /// <remarks>
    /// The aggregated EPS Session Management state is composed from the EpsSmState by checking whether at least one of 
    /// the EPS Session Management states is Active.
    /// </remarks>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EpsSmState)]
    public sealed class EpsSmStateAggregatedComposer : NORRIRA.InformationElement.EpsSmStateAggregatedComposer
    {
        /// <summary>
        /// The handler of when composer activating.
        /// </summary>
        /// <returns>
        /// Return the composer task.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Aggregated per-session EPS SM state is the only input.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsSmState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsSmState), this.OnEpsSmState));
        }

        /// <summary>
        /// The handler of when the composer creates default.
        /// </summary>
        /// <returns>
        /// Return created default EpsSmStateAggregatedComposer object.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsSmStateAggregatedComposer();
        }

        /// <summary>
        /// The handler of when receiving EpsSmState.
        /// </summary>
        /// <param name="ie">The received EpsSmState information element.</param>
        private void OnEpsSmState(EpsSmState ie)
        {
            // Value holds one state per session.
            if (ie.IsNotNullAndInContext())
            {
                // Active is created when any session is Active, otherwise Inactive. Example:
                // [Inactive, Active] gives Active, while [Inactive, Inactive] gives Inactive.
                if (ie.Value.Any(state => state == EpsSmStateValue.Active))
                {
                    this.CreateIfChanged(ie.UtcTime, EpsSmStateValue.Active);
                }
                else
                {
                    this.CreateIfChanged(ie.UtcTime, EpsSmStateValue.Inactive);
                }
            }
            else
            {
                // A null or out-of-context input marks the aggregate out of context, whatever was
                // emitted before.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
