/*
 * Base composer that turns access probe counts from a subclass into elements and sends them. It
 * keeps the last element it sent. Create sends a valued element. CreateOutOfContext sends an
 * element without a value, but only when something was sent before and that element still reports
 * InContext. Subclasses read the last element through LatestEvdoAccessProbeCount.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

//Access probe count
//number of access probes sent
namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoAccessProbeCount)]
    public abstract class EvdoAccessProbeCountComposer : Composer
    {
        private EvdoAccessProbeCount latestEvdoAccessProbeCount;

        protected EvdoAccessProbeCountComposer()
		{
			// Open for extension
		}

        protected void Create(UtcTime utcTime, byte value)
		{
			// The element is stored before Send, so LatestEvdoAccessProbeCount already reflects it
			// while and after it is sent.
			latestEvdoAccessProbeCount = new EvdoAccessProbeCount(utcTime, ProviderInstanceIdentity, value);
			Send(latestEvdoAccessProbeCount);
		}
        
        protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent before the first Create. Nothing is sent either while the latest
			// element is not in context, which keeps repeated calls from emitting duplicates.
			if(null != latestEvdoAccessProbeCount && latestEvdoAccessProbeCount.InContext)
			{				
				latestEvdoAccessProbeCount = new EvdoAccessProbeCount(utcTime, ProviderInstanceIdentity);
				Send(latestEvdoAccessProbeCount);
			}
		}
        
        /// <summary>
        /// Null until the first element is sent.
        /// </summary>
        protected EvdoAccessProbeCount LatestEvdoAccessProbeCount
		{
			get
			{
				return latestEvdoAccessProbeCount;
			}
			private set
			{
				latestEvdoAccessProbeCount = value;
			}
		}
    }
}
