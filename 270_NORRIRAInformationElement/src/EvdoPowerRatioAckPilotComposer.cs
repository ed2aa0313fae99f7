/*
 * Base for composers that publish EvdoPowerRatioAckPilot elements and keep the last one sent.
 * Create sends on every call without comparing against the latest. CreateOutOfContext sends an
 * element without a value only when the latest exists and is in context, so repeated calls emit it
 * once.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EvdoPowerRatioAckPilot)]
    public abstract class EvdoPowerRatioAckPilotComposer : Composer
    {
        private EvdoPowerRatioAckPilot value;

        protected void Create(UtcTime utcTime, short value)
        {
            // Storing before sending keeps the latest element equal to what was published.
            LatestEvdoPowerRatioAckPilot = new EvdoPowerRatioAckPilot(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoPowerRatioAckPilot);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoPowerRatioAckPilot != null
                && LatestEvdoPowerRatioAckPilot.InContext)
            {
                LatestEvdoPowerRatioAckPilot = new EvdoPowerRatioAckPilot(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoPowerRatioAckPilot);
            }
        }

        protected EvdoPowerRatioAckPilot LatestEvdoPowerRatioAckPilot
        {
            get { return value; }
            private set { this.value = value; }
        }
    }
}
