/*
 * Builds WcdmaDpcchPowerUplink elements from values a subclass supplies, sends them and remembers
 * the last one sent. Create sends every value, repeats included. CreateOutOfContext sends an
 * element without a value only if the latest element exists and is in context, so it does nothing
 * before the first Create.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaDpcchPowerUplink)]
    public abstract class WcdmaDpcchPowerUplinkComposer : Composer
    {
        private WcdmaDpcchPowerUplink latestWcdmaDpcchPowerUplink;

        protected WcdmaDpcchPowerUplinkComposer()
        { }

        protected void Create(UtcTime utcTime, short value) {
            // Assigned before Send so the check in CreateOutOfContext always sees the element sent
            // most recently.
            LatestWcdmaDpcchPowerUplink = new WcdmaDpcchPowerUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaDpcchPowerUplink);
        }

        protected void CreateOutOfContext(UtcTime utcTime) 
        {
            if(Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaDpcchPowerUplink))
            {
                // Built without a value. It replaces the latest element, so the guard on the next
                // call tests this one instead.
                LatestWcdmaDpcchPowerUplink = new WcdmaDpcchPowerUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaDpcchPowerUplink);
            }
        }

        protected WcdmaDpcchPowerUplink LatestWcdmaDpcchPowerUplink
        {
            get { return latestWcdmaDpcchPowerUplink; }
            private set { latestWcdmaDpcchPowerUplink = value; }
        }
    }
}
