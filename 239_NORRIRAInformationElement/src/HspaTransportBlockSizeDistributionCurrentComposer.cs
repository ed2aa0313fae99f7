using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
#line default

    /// <summary>
    /// Abstract base class for the creation of HspaTransportBlockSizeDistributionCurrent measurements.
    /// </summary>
	[ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeDistributionCurrent)]
	[ComposerDependency(MessageIdentity.HspaPhysicalTrafficSample)]
	public abstract class HspaTransportBlockSizeDistributionCurrentComposer : Composer
    {
        /// <summary>
        /// Holds the distribution from SetDistributionValue until the next final compose. Null
        /// there means the cycle sends out of context.
        /// </summary>
        private IDictionary<int, int> pendingNewValue;
        /// <summary>
        /// Set by both setters, so whichever was called last before a cycle decides what it sends,
        /// and at most one measurement goes out per cycle.
        /// </summary>
        private bool timeToCreate;
		
		private HspaTransportBlockSizeDistributionCurrent latestHspaTransportBlockSizeDistributionCurrent;
        
		/// <remarks>Do not mark as override in derived type.</remarks>
        protected sealed override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            // Without a setter call since the previous cycle, nothing is sent, even when the
            // source data is unchanged.
            if (timeToCreate)
            {
                // The flag is cleared before sending, so the request is consumed by exactly one
                // cycle.
                timeToCreate = false;
                if (pendingNewValue != null)
                {
                    Create(producerInput.UtcTime);
                    // The reference is released after sending, so the next cycle needs a fresh
                    // SetDistributionValue to send a value again.
                    pendingNewValue = null;
                    return;
                }

                // Reached only when SetOutOfContext was the last setter called before this cycle.
                CreateOutOfContext(producerInput.UtcTime);
            }
        }

        /// <summary>
        /// Sets the distribution that will become the value of a new measurement
        /// on the next composer cycle.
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
        /// The latest HspaTransportBlockSizeDistributionCurrent measurement created (null if never created).
        /// </summary>
        protected HspaTransportBlockSizeDistributionCurrent LatestHspaTransportBlockSizeDistributionCurrent
        {
            get
            {
                return latestHspaTransportBlockSizeDistributionCurrent;
            }
            private set
            {
                latestHspaTransportBlockSizeDistributionCurrent = value;
            }
        }
		
		/// <summary>
		/// Called only from OnFinalCompose2 after the null check, so pendingNewValue is not null
		/// here.
		/// </summary>
		private void Create(DataModel.UtcTime utcTime)
        {
            LatestHspaTransportBlockSizeDistributionCurrent = new HspaTransportBlockSizeDistributionCurrent(utcTime, ProviderInstanceIdentity, pendingNewValue);

            Send(LatestHspaTransportBlockSizeDistributionCurrent);
        }
		
		private void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // If the latest measurement is null or already out of context, nothing is sent, so
            // repeated SetOutOfContext calls send at most one measurement.
            if (LatestHspaTransportBlockSizeDistributionCurrent.IsNotNullAndInContext())
            {
                LatestHspaTransportBlockSizeDistributionCurrent = new HspaTransportBlockSizeDistributionCurrent(utcTime, ProviderInstanceIdentity);

                Send(LatestHspaTransportBlockSizeDistributionCurrent);  
            }
        }
	}
}
