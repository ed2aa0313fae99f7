/*
 * Base class for composers that emit Speed elements. Subclasses call CreateIfChanged for a new
 * reading or CreateOutOfContext when the speed is no longer known. Both go through Send, which
 * records LatestSpeed so that repeated emissions can be suppressed.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.Speed)]
    public abstract class SpeedComposer : Composer
    {
        protected Speed LatestSpeed { get; private set; }

        protected void CreateIfChanged(global::NORRIRA.DataModel.UtcTime utcTime, global::NORRIRA.Business.Positioning.Speed value)
        {
            // The element is skipped only when the last one sent is in context and its value
            // compares equal. After an out-of-context element, the same value is sent again.
            if (LatestSpeed != null && LatestSpeed.InContext && LatestSpeed.Value.CompareTo(value) == 0) return;
            Send(new Speed(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateOutOfContext(global::NORRIRA.DataModel.UtcTime utcTime)
        {
            // Nothing is sent if no element has been sent yet or the last one is already out of
            // context, so there is at most one out-of-context element in a row.
            if (LatestSpeed == null || !LatestSpeed.InContext) return;
            Send(new Speed(utcTime, ProviderInstanceIdentity));
        }

        private void Send(Speed value)
        {
            // LatestSpeed is updated before sending, so the next duplicate check always sees this
            // element.
            LatestSpeed = value;
            base.Send(value);
        }
    }
}
