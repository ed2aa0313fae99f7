/*
 * Keeps the last AccessClassControl element it sent and sends a new one only when the state
 * changes. That happens on a first value, a different value, or a loss of context, which sends an
 * element without a value.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.AccessClassControl)]
    public abstract class AccessClassControlComposer : Composer
    {
        /// <summary>
        /// Does nothing before the first element is sent or when the last one is not in context.
        /// Otherwise it sends an element built without a value.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestAccessClassControl != null && LatestAccessClassControl.InContext)
            {
                LatestAccessClassControl = new AccessClassControl(utcTime, ProviderInstanceIdentity);
                Send(LatestAccessClassControl);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, MobileBehaviorModified value)
        {
            // Example: if the last in-context value is 2, a call with 2 does nothing and a call
            // with 5 sends and stores a new element. The first call always sends.
            if (LatestAccessClassControl == null || !LatestAccessClassControl.InContext || LatestAccessClassControl.Value != (byte)value)
            {
                LatestAccessClassControl = new AccessClassControl(utcTime, ProviderInstanceIdentity, (byte)value);
                Send(LatestAccessClassControl);
            }
        }

        protected AccessClassControl LatestAccessClassControl { get; private set; }
    }
}
