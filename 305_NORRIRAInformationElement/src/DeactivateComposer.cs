/*
 * Emits Deactivate events only when something changes, remembering the last event sent.
 * CreateIfChanged sends when nothing was sent yet, when the last event is no longer InContext, or
 * when the flag differs. CreateOutOfContext forgets the last event so the next CreateIfChanged
 * sends again.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Refinement.Composer;
    using InformationElementIdentity = IdentityRepository.InformationElementIdentity;

    [ComposesInformationElement((InformationElementIdentity)114794u)]
    public abstract class DeactivateComposer : Composer
    {
        private Deactivate latestValue;

        private Deactivate LatestValue
        {
            get
            {
                return latestValue;
            }
            set
            {
                latestValue = value;
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, bool value)
        {
            // The null check comes first so the short-circuit never dereferences a missing event.
            // Example: CreateIfChanged(t1, true) sends, a second CreateIfChanged(t2, true) sends
            // nothing, and CreateIfChanged(t3, false) sends.
            if (LatestValue == null || !LatestValue.InContext || LatestValue.Value != value)
            {
                LatestValue = new Deactivate(utcTime, base.ProviderInstanceIdentity, value);
                Send(LatestValue);
            }
        }

        /// <summary>
        /// Does nothing when no event was sent. The last event is cleared only while it is still
        /// InContext; once it has left context, CreateIfChanged already resends because InContext
        /// is false.
        /// </summary>
        protected void CreateOutOfContext()
        {
            if (LatestValue == null)
            {
                return;
            }
            if (LatestValue.InContext)
            {
                LatestValue = null;
            }
        }
    }
}
