/*
 * Emits quality indicator elements only when the value changes or context is gained or lost,
 * remembering the last element sent to decide on the next one.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentities.PositionQualityIndicator)]
    public abstract class QualityIndicatorComposer : Composer
    {
        private QualityIndicator latestQualityIndicator;

        protected void CreateIfChanged(UtcTime utcTime, Business.Positioning.QualityIndicator value)
        {
            // Sends when there is no previous element, when it is out of context, or when it
            // compares unequal; an equal in-context value sends nothing.
            if (LatestQualityIndicator == null || !LatestQualityIndicator.InContext ||
                LatestQualityIndicator.Value.CompareTo(value) != 0)
            {
                Send(new QualityIndicator(utcTime, ProviderInstanceIdentity, value));
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Reports leaving context once: the valueless element is sent only if the last one was
            // in context.
            if (LatestQualityIndicator != null && LatestQualityIndicator.InContext)
            {
                var ie = new QualityIndicator(utcTime, ProviderInstanceIdentity);
                Send(ie);
            }
        }

        protected QualityIndicator LatestQualityIndicator
        {
            get { return latestQualityIndicator; }
            private set { latestQualityIndicator = value; }
        }

        private void Send(QualityIndicator value)
        {
            // Recorded before sending so the following comparison uses this element; the cast
            // selects the general Send rather than this overload.
            LatestQualityIndicator = value;
            Send((InformationElement)value);
        }
    }
}
