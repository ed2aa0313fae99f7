/*
 * Base for composers that publish ForcedQualityOfService elements. It holds the last element sent
 * so that unchanged values are not resent. CreateIfChanged sends a new element with the byte when
 * nothing is stored, when the stored element is out of context, or when its value differs.
 * CreateOutOfContext sends a valueless element only while the stored one is in context. Each sent
 * element becomes the stored one before Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.ForcedQualityOfService)]
    public abstract class ForcedQualityOfServiceComposer : Composer
    {
        private ForcedQualityOfService latestForcedQualityOfService;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When nothing is stored, or the stored element is already out of context, this check
            // makes the call send nothing.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestForcedQualityOfService))
            {
                this.LatestForcedQualityOfService = new ForcedQualityOfService(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestForcedQualityOfService);
            }
        }
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // For example, with 1 stored in context, a call with 1 sends nothing and a call with 0
            // sends.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestForcedQualityOfService) || this.LatestForcedQualityOfService.Value.CompareTo(value) != 0)
            {
                this.LatestForcedQualityOfService = new ForcedQualityOfService(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestForcedQualityOfService);
            }
        }
        protected ForcedQualityOfService LatestForcedQualityOfService
        {
            get
            {
                return this.latestForcedQualityOfService;
            }

            private set
            {
                this.latestForcedQualityOfService = value;
            }
        }
        protected ForcedQualityOfServiceComposer()
        {
        }
    }
}
