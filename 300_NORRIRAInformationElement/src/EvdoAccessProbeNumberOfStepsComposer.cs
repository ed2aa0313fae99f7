/*
 * Base composer that wraps access probe number-of-steps values in elements and sends them. It
 * keeps the last one sent. Create sends an element carrying a value. CreateOutOfContext sends one
 * without a value, and only when an earlier element exists and still reports InContext. Subclasses
 * reach the stored element through LatestEvdoAccessProbeNumberOfSteps.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

//Access probe number of steps
namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoAccessProbeNumberOfSteps)]
    public abstract class EvdoAccessProbeNumberOfStepsComposer : Composer
    {
        private EvdoAccessProbeNumberOfSteps latestEvdoAccessProbeNumberOfSteps;        
        
        protected EvdoAccessProbeNumberOfStepsComposer()
		{
			// Open for extension
		}

        protected void Create(UtcTime utcTime, byte value)
		{
			// Stored before sending, so the latest element already matches what is being sent.
			latestEvdoAccessProbeNumberOfSteps = new EvdoAccessProbeNumberOfSteps(utcTime, ProviderInstanceIdentity, value);
			Send(latestEvdoAccessProbeNumberOfSteps);
		}

        protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Skips the send when nothing was created yet or the latest element is already out of
			// context. Once the valueless element replaces the latest, a further call sends again
			// only if that element reports InContext.
			if(null != latestEvdoAccessProbeNumberOfSteps && latestEvdoAccessProbeNumberOfSteps.InContext)
			{				
				latestEvdoAccessProbeNumberOfSteps = new EvdoAccessProbeNumberOfSteps(utcTime, ProviderInstanceIdentity);
				Send(latestEvdoAccessProbeNumberOfSteps);
			}
		}

        /// <summary>
        /// Null before the first Create or CreateOutOfContext send.
        /// </summary>
        protected EvdoAccessProbeNumberOfSteps LatestEvdoAccessProbeNumberOfSteps
		{
			get
			{
				return latestEvdoAccessProbeNumberOfSteps;
			}
			private set
			{
				latestEvdoAccessProbeNumberOfSteps = value;
			}
		}
    }
}
