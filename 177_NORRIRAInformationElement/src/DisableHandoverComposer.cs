/*
 * Tracks the last DisableHandover element sent under the TddDisableHandover identity. It sends a
 * new one only on a first value, a changed value, or a loss of context.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TddDisableHandover)]
    public abstract class DisableHandoverComposer : Composer
    {
        /// <summary>
        /// Does nothing before any element is sent or when the last one is out of context.
        /// Otherwise it sends an element without a value.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestDisableHandover != null && LatestDisableHandover.InContext)
            {
                LatestDisableHandover = new DisableHandover(utcTime, ProviderInstanceIdentity);
                Send(LatestDisableHandover);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Example: if the last in-context value is 1, an input of 0 sends and stores a new
            // element.
            if (LatestDisableHandover == null || !LatestDisableHandover.InContext || LatestDisableHandover.Value.CompareTo(value) != 0)
            {
                LatestDisableHandover = new DisableHandover(utcTime, ProviderInstanceIdentity, value);
                Send(LatestDisableHandover);
            }
        }

        protected DisableHandover LatestDisableHandover { get; private set; }
    }
}
