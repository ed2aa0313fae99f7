using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
#line default
    using System.Collections.Generic;
	using NORRIRA.DataModel;
	
    /// <summary>
    /// Abstract base class for the creation of HspaTransportBlockSizeDistributionAccumulated measurements.
    /// </summary>
	[ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeDistributionAccumulated)]
	[ComposerDependency(MessageIdentity.HspaPhysicalTrafficSample)]
    public abstract class HspaTransportBlockSizeDistributionAccumulatedComposer : Composer
    {
		/// <summary>
		/// Holds the distribution from SetDistributionValue until the next final compose. Null
		/// there means the cycle sends out of context instead.
		/// </summary>
		private IDictionary<int, int> pendingNewValue;
        /// <summary>
        /// Set by both setters, so the last setter called before a cycle decides what that cycle
        /// sends, and at most one measurement is sent per cycle.
        /// </summary>
        private bool timeToCreate;

        private HspaTransportBlockSizeDistributionAccumulated latestHspaTransportBlockSizeDistributionAccumulated;

        /// <summary>
        /// Sealed, so derived composers cannot bypass the deferred send. Does nothing unless a
        /// setter ran since the previous cycle.
        /// </summary>
        protected sealed override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (timeToCreate)
            {
                // The flag is cleared first, so each request is used by exactly one cycle.
                timeToCreate = false;
                if (pendingNewValue != null)
                {
                    Create(producerInput.UtcTime);
                    // The reference is dropped after sending, so a later cycle cannot send the
                    // same dictionary again without a new SetDistributionValue.
                    pendingNewValue = null;
                    return;
                }

                // Reached only when SetOutOfContext was the last setter called before this cycle.
                CreateOutOfContext(producerInput.UtcTime);
            }
        }

        /// <summary>
        /// Does the same thing as SetOutOfContext, and IN ADDITION keeps the distribution so that it will get 
        /// created on the next producer cycle.
        /// </summary>
        protected void SetDistributionValue(IDictionary<int, int> newValue)
        {
            pendingNewValue = newValue;
            timeToCreate = true;
        }

        /// <summary>
        /// Lets the TEMP framework know that the current value of this measurement is not applicable.  
        /// Causes values to be plotted as a break in a line graph.  Symbols and text will be plotted as 
        /// blank areas in the map.  Values will be plotted as 'N/A' in a value view spreadsheet.  
        /// Events will be plotted as an event of some special type like 'Not In Context' or 'N/A' etc. 
        /// Values that are Out Of Context are not included in any aggregate calculations.
        /// <para>
        /// Will take effect at the next composer cycle.
        /// </para>
        /// </summary>
        protected void SetOutOfContext()
        {
            pendingNewValue = null;
            timeToCreate = true;
        }

        /// <summary>
        /// The latest HspaTransportBlockSizeDistributionAccumulated measurement created (null if never created).
        /// </summary>
        protected HspaTransportBlockSizeDistributionAccumulated LatestHspaTransportBlockSizeDistributionAccumulated
        {
            get
            {
                return latestHspaTransportBlockSizeDistributionAccumulated;
            }
            private set
            {
                latestHspaTransportBlockSizeDistributionAccumulated = value;
            }
        }

		private void Create(DataModel.UtcTime utcTime)
        {
            if (pendingNewValue != null)
            {
                LatestHspaTransportBlockSizeDistributionAccumulated = new HspaTransportBlockSizeDistributionAccumulated(utcTime, ProviderInstanceIdentity, pendingNewValue);

                Send(LatestHspaTransportBlockSizeDistributionAccumulated);
            }
        }

		private void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // If the latest measurement is null or already out of context, nothing is sent, so
            // repeated SetOutOfContext calls send at most one measurement.
            if (LatestHspaTransportBlockSizeDistributionAccumulated.IsNotNullAndInContext())
            {
                LatestHspaTransportBlockSizeDistributionAccumulated = new HspaTransportBlockSizeDistributionAccumulated(utcTime, ProviderInstanceIdentity);

                Send(LatestHspaTransportBlockSizeDistributionAccumulated);  
            }
        }
	}
}
