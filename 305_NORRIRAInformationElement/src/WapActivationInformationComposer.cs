/*
 * Base class for composers that emit WAP activation time, failure and request events. Each Create
 * method builds its event with the composer's provider identity, stores it as the latest of its
 * kind, then sends it. Subclasses can read back the last event of each type through the protected
 * Latest properties. The three slots are independent: a failure does not clear a stored request or
 * time. Each slot stays null until its first Create call.
 */
using NORRIRA.Refinement.Composer;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WapActivationTime)]
    [ComposesInformationElement(InformationElementIdentity.WapActivationFailure)]
    [ComposesInformationElement(InformationElementIdentity.WapActivationRequest)]
    public abstract class WapActivationInformationComposer : Composer
    {
        /// <summary>
        /// This field backs LatestWapActivationTime despite its shorter name, and like the other
        /// two fields it is written only through its property's private setter.
        /// </summary>
        private WapActivationTime latestWapActivation;
        private WapActivationFailure latestWapActivationFailure;
        private WapActivationRequest latestWapActivationRequest;

        protected void CreateWapActivation(UtcTime utcTime, Duration value)
        {
            // The event is stored before Send, so LatestWapActivationTime already returns it while
            // sending and afterwards.
            LatestWapActivationTime = new WapActivationTime(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestWapActivationTime);
        }

        protected WapActivationTime LatestWapActivationTime
        {
            get
            {
                return this.latestWapActivation;
            }
            // The setter is private, so subclasses can read the stored event but only the Create
            // methods here can replace it.
            private set
            {
                this.latestWapActivation = value;
            }
        }

        protected void CreateWapActivationFailure(UtcTime utcTime)
        {
            // Failure and request events take no value, only the time and the provider identity.
            LatestWapActivationFailure = new WapActivationFailure(utcTime, base.ProviderInstanceIdentity);
            this.Send(LatestWapActivationFailure);
        }

        protected WapActivationFailure LatestWapActivationFailure
        {
            get
            {
                return this.latestWapActivationFailure;
            }
            private set
            {
                this.latestWapActivationFailure = value;
            }
        }

        protected void CreateWapActivationRequest(UtcTime utcTime)
        {
            // The same store-then-send order applies here, and the request replaces only the
            // stored request slot.
            LatestWapActivationRequest = new WapActivationRequest(utcTime, base.ProviderInstanceIdentity);
            this.Send(LatestWapActivationRequest);
        }

        protected WapActivationRequest LatestWapActivationRequest
        {
            get
            {
                return this.latestWapActivationRequest;
            }
            private set
            {
                this.latestWapActivationRequest = value;
            }
        }
    }
}
