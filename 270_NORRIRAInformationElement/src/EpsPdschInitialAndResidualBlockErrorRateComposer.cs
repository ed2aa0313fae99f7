/*
 * Base composer for two percentage-list elements, initial and residual block error rate, each
 * tracked on its own through a Latest property. The Create methods always send a new element with
 * the given values. The OutOfContext methods send a valueless element only when the current latest
 * one is in context, so calling them while already out of context sends nothing. Calls for one
 * element never touch the other.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsPdschInitialBlockErrorRate)]
    [ComposesInformationElement(InformationElementIdentity.EpsPdschResidualBlockErrorRate)]
    public abstract class EpsPdschInitialAndResidualBlockErrorRateComposer : Composer
    {
        /// <summary>
        /// The assignment inside Send stores the new element as latest before it is sent.
        /// </summary>
        protected void CreateEpsPdschInitialBlockErrorRate(
            UtcTime utcTime, IEnumerable<PercentageValue> value)
        {
            Send(LatestEpsPdschInitialBlockErrorRate = new EpsPdschInitialBlockErrorRate(
                utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Sends nothing when no element has been created yet.
        /// </summary>
        protected void CreateEpsPdschInitialBlockErrorRateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsPdschInitialBlockErrorRate != null
                && LatestEpsPdschInitialBlockErrorRate.InContext)
            {
                Send(LatestEpsPdschInitialBlockErrorRate = new EpsPdschInitialBlockErrorRate(
                    utcTime, ProviderInstanceIdentity));
            }
        }

        protected EpsPdschInitialBlockErrorRate LatestEpsPdschInitialBlockErrorRate { get; private set; }

        /// <summary>
        /// Works like the initial-rate method but updates only the residual latest element.
        /// </summary>
        protected void CreateEpsPdschResidualBlockErrorRate(
            UtcTime utcTime, IEnumerable<PercentageValue> value)
        {
            Send(LatestEpsPdschResidualBlockErrorRate = new EpsPdschResidualBlockErrorRate(
                utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Checks only the residual element, which can therefore go out of context while the
        /// initial one stays current.
        /// </summary>
        protected void CreateEpsPdschResidualBlockErrorRateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsPdschResidualBlockErrorRate != null
                && LatestEpsPdschResidualBlockErrorRate.InContext)
            {
                Send(LatestEpsPdschResidualBlockErrorRate = new EpsPdschResidualBlockErrorRate(
                    utcTime, ProviderInstanceIdentity));
            }
        }

        protected EpsPdschResidualBlockErrorRate LatestEpsPdschResidualBlockErrorRate { get; private set; }
    }
}
