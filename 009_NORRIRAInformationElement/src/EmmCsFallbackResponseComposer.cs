/*
 * Base for composers of the CS fallback response element that remembers the element last sent.
 * Create always sends a new value, while CreateOutOfContext sends an element built without a value
 * only when the latest one exists and is in context.
 */
namespace NORRIRA.InformationElement
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EmmCsFallbackResponse)]
    public abstract class EmmCsFallbackResponseComposer : Composer
    {
        protected EmmCsFallbackResponseComposer()
        {
        }

        protected void Create(UtcTime utcTime, byte value)
        {
            this.LatestEmmCsFallbackResponse = new EmmCsFallbackResponse(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestEmmCsFallbackResponse);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With nothing sent yet, or with the last element already out of context, nothing is
            // sent, so out-of-context elements are not repeated.
            if ((this.LatestEmmCsFallbackResponse != null) && this.LatestEmmCsFallbackResponse.InContext)
            {
                this.LatestEmmCsFallbackResponse = new EmmCsFallbackResponse(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestEmmCsFallbackResponse);
            }
        }

        /// <summary>
        /// Null until the first send and replaced on each send.
        /// </summary>
        protected EmmCsFallbackResponse LatestEmmCsFallbackResponse { get; private set; }
    }
}
