/*
 * Builds GSM TCH block downlink vector elements, sends each through the inherited Send and keeps
 * the last one sent, which derived composers can read but not set. Create always sends the new
 * element; CreateOutOfContext builds a value-less element and sends it only when a stored element
 * exists and is in context.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TchBlockDLVector)]
    public abstract partial class GsmTchBlockDownlinkVectorComposer : Composer
    {
        protected void Create(UtcTime utcTime, GsmTchBlockDownlinkVectorValue value)
        {
            LatestGsmTchBlockDownlinkVector = new GsmTchBlockDownlinkVector(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmTchBlockDownlinkVector);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A call before any Create finds null and sends nothing.
            if (null != LatestGsmTchBlockDownlinkVector && LatestGsmTchBlockDownlinkVector.InContext)
            {
                LatestGsmTchBlockDownlinkVector = new GsmTchBlockDownlinkVector(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmTchBlockDownlinkVector);
            }
        }

        private GsmTchBlockDownlinkVector latestGsmTchBlockDownlinkVector;
        protected GsmTchBlockDownlinkVector LatestGsmTchBlockDownlinkVector
        {
            get { return this.latestGsmTchBlockDownlinkVector; }
            private set { this.latestGsmTchBlockDownlinkVector = value; }
        }

        }
}
