/*
 * Base class for composers that emit VoIP start, end and error events. Each Create method builds
 * its event with the composer's provider identity, stores it as the latest of its kind, then sends
 * it. Subclasses can read back the last event of each type through the protected Latest
 * properties. The three slots are independent: creating an end event does not clear the stored
 * start or error. Each slot is null until its first Create call.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.VoipStart)]
    [ComposesInformationElement(InformationElementIdentity.VoipEnd)]
    [ComposesInformationElement(InformationElementIdentity.VoipError)]
    public abstract class VoipSessionComposer : Composer
    {
        /// <summary>
        /// Each field holds the last event of its kind that this composer instance created, and
        /// only the private setters write them.
        /// </summary>
        private VoipStart latestVoipStart;
        private VoipEnd latestVoipEnd;
        private VoipError latestVoipError;

        protected void CreateVoipStart(UtcTime utcTime, VoipStartInformation value)
        {
            // The event is stored before sending, so LatestVoipStart already returns it while Send
            // runs and afterwards.
            LatestVoipStart = new VoipStart(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestVoipStart);
        }

        protected VoipStart LatestVoipStart
        {
            get
            {
                return this.latestVoipStart;
            }
            // The setter is private, so subclasses can read the stored event but only the Create
            // methods here can replace it.
            private set
            {
                this.latestVoipStart = value;
            }
        }

        protected void CreateVoipEnd(UtcTime utcTime, VoipEndCause cause)
        {
            // The event is stored before Send, as in CreateVoipStart, so the property reflects it
            // during and after sending.
            LatestVoipEnd = new VoipEnd(utcTime, base.ProviderInstanceIdentity, cause);
            this.Send(LatestVoipEnd);
        }

        protected VoipEnd LatestVoipEnd
        {
            get
            {
                return this.latestVoipEnd;
            }
            private set
            {
                this.latestVoipEnd = value;
            }
        }

        protected void CreateVoipError(UtcTime utcTime, NORRIRA.Business.ErrorCause value)
        {
            // The same store-then-send order applies here, and an error leaves the stored start
            // and end events untouched.
            LatestVoipError = new VoipError(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(LatestVoipError);
        }

        protected VoipError LatestVoipError
        {
            get
            {
                return this.latestVoipError;
            }
            private set
            {
                this.latestVoipError = value;
            }
        }
    }
}
