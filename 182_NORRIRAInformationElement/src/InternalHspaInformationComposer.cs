/*
 * Emits internal HSPA information elements only when the reported state changes. CreateIfChanged
 * sends a new element when IsNotNullAndInContext is false for the last one or when its value
 * differs. CreateOutOfContext sends a valueless element only while the last one passes that check,
 * so repeated calls send once. The last sent element is the state both checks share.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.InternalHspaInformation)]
    public abstract class InternalHspaInformationComposer : Composer
    {
        private InternalHspaInformation latestInternalHspaInformation;

        protected void CreateIfChanged(UtcTime utcTime, HspaInformation value)
        {
            // Equals on the value decides sameness, so an equal value on an in-context element
            // sends nothing.
            if (!LatestInternalHspaInformation.IsNotNullAndInContext() || !LatestInternalHspaInformation.Value.Equals(value))
            {
                LatestInternalHspaInformation = new InternalHspaInformation(utcTime, ProviderInstanceIdentity, value);
                Send(LatestInternalHspaInformation);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestInternalHspaInformation.IsNotNullAndInContext()) 
            {
                LatestInternalHspaInformation = new InternalHspaInformation(utcTime, ProviderInstanceIdentity);
                Send(LatestInternalHspaInformation);
            }
        }

        protected InternalHspaInformation LatestInternalHspaInformation
        {
            get
            {
                return latestInternalHspaInformation;
            }
            private set
            {
                latestInternalHspaInformation = value;
            }
        }
    }
}
