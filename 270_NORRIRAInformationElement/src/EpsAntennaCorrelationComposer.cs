/*
 * Builds antenna-correlation elements stamped with the caller's time and this provider's
 * ProviderInstanceIdentity, stores each as the latest and sends it. Create sends on every call,
 * whatever the previous value. CreateOutOfContext builds an element with no value and sends it
 * only when the stored element is non-null and in context.
 */
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsAntenneCorrelation)]
    public abstract class EpsAntennaCorrelationComposer
        : Composer
    {
        /// <summary>
        /// Last element sent by either method; null until the first call.
        /// </summary>
        private EpsAntennaCorrelation _latestEpsAntennaCorrelation;

        protected EpsAntennaCorrelation LatestEpsAntennaCorrelation
        {
            get { return _latestEpsAntennaCorrelation; }
            private set { _latestEpsAntennaCorrelation = value; }
        }

        protected void Create(
            UtcTime utcTime,
            EpsAntennaCorrelationValue value)
        {
            LatestEpsAntennaCorrelation = new EpsAntennaCorrelation(
                utcTime, ProviderInstanceIdentity,
                value);

            Send(LatestEpsAntennaCorrelation);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no element yet, or one not in context, nothing is sent and the stored element
            // is left unchanged.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAntennaCorrelation))
                return;

            LatestEpsAntennaCorrelation = new EpsAntennaCorrelation(utcTime, ProviderInstanceIdentity);

            Send(LatestEpsAntennaCorrelation);
        }
    }
}
