/*
 * Builds internal CDMA call-initiation elements that carry a boolean and sends them. It keeps the
 * latest element sent, so that CreateOutOfContext sends an out-of-context element only when the
 * previous one was in context.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElementAttribute(InformationElementIdentity.InternalCdmaCallInitiation)]
    public abstract class InternalCdmaCallInitiationComposer : Composer
    {
        private InternalCdmaCallInitiation latestInternalCdmaCallInitiation;


        protected void Create(UtcTime utcTime, Boolean value)
        {
            // The element is stored before sending so that CreateOutOfContext compares against the
            // element that was actually sent last.
            this.LatestInternalCdmaCallInitiation = new InternalCdmaCallInitiation(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestInternalCdmaCallInitiation);            
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When the latest element is null or already out of context, nothing is sent, which
            // stops repeated calls from sending duplicate out-of-context elements.
            if (InformationElement.IsNotNullAndInContext(LatestInternalCdmaCallInitiation))
            {
                this.LatestInternalCdmaCallInitiation = new InternalCdmaCallInitiation(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestInternalCdmaCallInitiation);
            }
        }

        protected InternalCdmaCallInitiation LatestInternalCdmaCallInitiation
        {
            get
            {
                return this.latestInternalCdmaCallInitiation;
            }
            private set
            {
                this.latestInternalCdmaCallInitiation = value;
            }
        }

    }
}
