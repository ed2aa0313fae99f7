/*
 * Base for producers of the normalized received signal level element. Create builds an element
 * from a timestamp and a GsmSignalStrength, keeps it as the latest and sends it.
 * CreateOutOfContext sends a valueless element, but only when an in-context element was sent
 * before.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.NormalizedReceivedSignalLevel)]
    public abstract class NormalizedReceivedSignalLevelComposer : Composer
    {
        private NormalizedReceivedSignalLevel latestNormalizedReceivedSignalLevel;

        protected void Create(UtcTime utcTime, GsmSignalStrength value)
        {
            this.LatestNormalizedReceivedSignalLevel = new NormalizedReceivedSignalLevel(utcTime, ProviderInstanceIdentity, value);			
            this.Send(this.LatestNormalizedReceivedSignalLevel);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing before the first Create or once the latest element is out of context.
            if (this.LatestNormalizedReceivedSignalLevel != null && this.LatestNormalizedReceivedSignalLevel.InContext)
            {
                this.LatestNormalizedReceivedSignalLevel = new NormalizedReceivedSignalLevel(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestNormalizedReceivedSignalLevel);
            }
        }

        /// <summary>
        /// Set only by the two create methods, so it always holds the last element sent, or null
        /// before the first.
        /// </summary>
        protected NormalizedReceivedSignalLevel LatestNormalizedReceivedSignalLevel
        {
            get { return this.latestNormalizedReceivedSignalLevel; }
            private set { this.latestNormalizedReceivedSignalLevel = value; }
        }
    }
}
