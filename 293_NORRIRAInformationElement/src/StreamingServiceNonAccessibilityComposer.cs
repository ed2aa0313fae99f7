/*
 * Abstract base for composers of StreamingServiceNonAccessibility elements. A subclass calls
 * Create when it has a value and CreateOutOfContext to emit an element without one. Both stamp the
 * element with the given time and the base ProviderInstanceIdentity, keep it as the latest element
 * and hand it to base.Send.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.StreamingServiceNonAccessibility)]
    public abstract class StreamingServiceNonAccessibilityComposer : Refinement.Composer.Composer
    {
        private StreamingServiceNonAccessibility m_latestStreamingServiceNonAccessibility;
        
        protected StreamingServiceNonAccessibilityComposer()
        {
        }

        protected void Create(DataModel.UtcTime utcTime, double value)
        {
            // The element is stored before sending, so LatestStreamingServiceNonAccessibility
            // refers to it while base.Send runs.
            this.LatestStreamingServiceNonAccessibility = new StreamingServiceNonAccessibility(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestStreamingServiceNonAccessibility);
        }
        
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Nothing is sent until Create has produced an element, nor while the latest element
            // is not InContext. An out-of-context element is only emitted after an InContext one.
            if (this.LatestStreamingServiceNonAccessibility != null)
            {
                if (this.LatestStreamingServiceNonAccessibility.InContext)
                {
                    this.LatestStreamingServiceNonAccessibility = new StreamingServiceNonAccessibility(utcTime, base.ProviderInstanceIdentity);
                    base.Send(this.LatestStreamingServiceNonAccessibility);
                }
            }
        }

        protected StreamingServiceNonAccessibility LatestStreamingServiceNonAccessibility
        {
            get { return m_latestStreamingServiceNonAccessibility; }
            private set { m_latestStreamingServiceNonAccessibility = value; }
        }
    }
}
