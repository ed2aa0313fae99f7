/*
 * Base for components that build and send EPS serving cell reference-signal signal-to-noise
 * elements. It keeps the last element it sent, so an out-of-context element follows only one that
 * is in context.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellRsSignalToNoiseRatio)]
    public abstract class EpsServingCellRsSignalToNoiseRatioComposer : Composer
    {
        /// <summary>
        /// The collection is passed on as given: a null or empty collection is not turned into an
        /// out-of-context element here.
        /// </summary>
        protected void Create(UtcTime utcTime, ICollection<EpsRsCinr> value)
        {
            LatestEpsServingCellRsSignalToNoiseRatio = new EpsServingCellRsSignalToNoiseRatio(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsServingCellRsSignalToNoiseRatio);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first element, or when the last element is already out of
            // context.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellRsSignalToNoiseRatio))
            {
                LatestEpsServingCellRsSignalToNoiseRatio = new EpsServingCellRsSignalToNoiseRatio(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsServingCellRsSignalToNoiseRatio);
            }
        }

        protected EpsServingCellRsSignalToNoiseRatio LatestEpsServingCellRsSignalToNoiseRatio { get; private set; }
    }
}
