/*
 * Base composer that builds access probe number elements from a subclass's input and sends them.
 * It remembers the last element sent. Create emits a valued element. CreateOutOfContext emits a
 * valueless one only when a previous element exists and still reports InContext. Subclasses read
 * the latest element through the protected property.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

//Access probe number within probe sequence
namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoAccessProbeNumber)]
    public abstract class EvdoAccessProbeNumberComposer : Composer
    {
        private EvdoAccessProbeNumber latestEvdoAccessProbeNumber;
        
        protected EvdoAccessProbeNumberComposer()
		{
			// Open for extension
		}

        protected void Create(UtcTime utcTime, byte value)
		{
			// The field is assigned before Send, so the latest element is current by the time the
			// send happens.
			latestEvdoAccessProbeNumber = new EvdoAccessProbeNumber(utcTime, ProviderInstanceIdentity, value);
			Send(latestEvdoAccessProbeNumber);
		}
        
        protected void CreateOutOfContext(UtcTime utcTime)
		{
			// With no earlier element, or one that is already out of context, the call does
			// nothing, so repeated calls do not resend.
			if(null != latestEvdoAccessProbeNumber && latestEvdoAccessProbeNumber.InContext)
			{				
				latestEvdoAccessProbeNumber = new EvdoAccessProbeNumber(utcTime, ProviderInstanceIdentity);
				Send(latestEvdoAccessProbeNumber);
			}
		}
        
        /// <summary>
        /// Returns null until the first element has been sent.
        /// </summary>
        protected EvdoAccessProbeNumber LatestEvdoAccessProbeNumber
		{
			get
			{
				return latestEvdoAccessProbeNumber;
			}
			private set
			{
				latestEvdoAccessProbeNumber = value;
			}
		}
    }
}
