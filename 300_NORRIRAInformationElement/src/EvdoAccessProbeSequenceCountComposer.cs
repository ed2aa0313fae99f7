/*
 * Base composer for access probe sequence count elements. It keeps the last element it sent.
 * Create sends a valued element. CreateOutOfContext sends a valueless one only when an earlier
 * element exists and still reports InContext. Subclasses read the last element through the
 * protected property.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

//Access probe sequence count
namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoAccessProbeSequenceCount)]
    public abstract class EvdoAccessProbeSequenceCountComposer : Composer
    {
        private EvdoAccessProbeSequenceCount latestEvdoAccessProbeSequenceCount;

        protected void Create(UtcTime utcTime, byte value)
		{
			// Assigned before Send, so the latest element is already the one being sent.
			latestEvdoAccessProbeSequenceCount = new EvdoAccessProbeSequenceCount(utcTime, ProviderInstanceIdentity, value);
			Send(latestEvdoAccessProbeSequenceCount);
		}
        
        protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Does nothing before the first Create or while the latest element is out of context,
			// which avoids sending the same out-of-context state twice.
			if(null != latestEvdoAccessProbeSequenceCount && latestEvdoAccessProbeSequenceCount.InContext)
			{				
				latestEvdoAccessProbeSequenceCount = new EvdoAccessProbeSequenceCount(utcTime, ProviderInstanceIdentity);
				Send(latestEvdoAccessProbeSequenceCount);
			}
		}
        
        /// <summary>
        /// Null until an element has been sent.
        /// </summary>
        protected EvdoAccessProbeSequenceCount LatestEvdoAccessProbeSequenceCount
		{
			get
			{
				return latestEvdoAccessProbeSequenceCount;
			}
			private set
			{
				latestEvdoAccessProbeSequenceCount = value;
			}
		}
    }

}
