/*
 * Subclasses call CreateInsufficientMeasurementSampling to build an
 * InsufficientMeasurementSampling element from the given time, session, service type and root
 * cause, stamp it with this composer's ProviderInstanceIdentity and pass it to Send; the attribute
 * ties the composer to that provider identity.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(ProviderIdentity.InsufficientMeasurementSampling)]
    public abstract class InsufficientMeasurementSamplingComposer : Composer
    {
        protected void CreateInsufficientMeasurementSampling(UtcTime utcTime, int sessionIdentity, DataServiceType dataServiceType, InsufficientMeasurementSamplingRootCause insufficientMeasurementSamplingRootCause)
        {
            Send(
                new InsufficientMeasurementSampling(
                    utcTime,
                    ProviderInstanceIdentity,
                    sessionIdentity,
                    dataServiceType,
                    insufficientMeasurementSamplingRootCause));
        }
    }
}
