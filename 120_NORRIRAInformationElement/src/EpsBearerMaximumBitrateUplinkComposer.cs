#region Using Directives

using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

#endregion

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer that can be inherited by an <see cref="ICollector"/> to compose <see cref="EpsBearerMaximumBitrateUplink"/>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The value can be set either using CreateOutOfContext or CreateIfChanged.
    /// </para>
    /// </remarks>
    [ComposesInformationElement(InformationElementIdentity.EpsBearerMaximumBitrateUplink)]
    public abstract class EpsBearerMaximumBitrateUplinkComposer : Composer
    {
		#region Protected Methods
		
		/// <summary>
		/// Creates a new EpsBearerMaximumBitrateUplink out-of context.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
			// Ends the context only if an in-context element was sent. With no latest element, or
			// one already out of context, the call does nothing, so repeated calls never send
			// duplicates.
			if(this.LatestEpsBearerMaximumBitrateUplink != null && this.LatestEpsBearerMaximumBitrateUplink.InContext)
			{
				// No value is passed. Replacing the latest makes the next CreateIfChanged compare
				// against this value-less element.
				this.LatestEpsBearerMaximumBitrateUplink = new EpsBearerMaximumBitrateUplink(utcTime, this.ProviderInstanceIdentity);
			    this.Send(LatestEpsBearerMaximumBitrateUplink);
			}
		}			
		
		/// <summary>
		/// Creates a new EpsBearerMaximumBitrateUplink only if the value is different from the previous.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
		/// <param name="value">Value for Throughputs.</param>
        protected void CreateIfChanged(UtcTime utcTime, IList<Throughput> value)
        {
            // Any of three cases sends: no latest element, latest out of context, or a nonzero
            // ListComparer result. The null and InContext checks come first so Value is never read
            // from a null latest.
            if(this.LatestEpsBearerMaximumBitrateUplink == null || !this.LatestEpsBearerMaximumBitrateUplink.InContext || ListComparer.CompareEnumerables(this.LatestEpsBearerMaximumBitrateUplink.Value, value) != 0)
            {
				this.Create(utcTime, value);
			}
		}			
		#endregion
		#region Properties
		
		/// <summary>
		/// Gets the latest EpsBearerMaximumBitrateUplink.
		/// </summary>
		protected EpsBearerMaximumBitrateUplink LatestEpsBearerMaximumBitrateUplink {get; private set;}
		
		#endregion
		
		#region Private methods

		/// <summary>
		/// Creates the EpsBearerMaximumBitrateUplink.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
		/// <param name="value">Value for Throughputs.</param>
		private void Create(UtcTime utcTime, IEnumerable<Throughput> value)
		{
			// The latest is assigned before Send so it always mirrors what was last sent.
			this.LatestEpsBearerMaximumBitrateUplink = new EpsBearerMaximumBitrateUplink(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(LatestEpsBearerMaximumBitrateUplink);
		}

        #endregion
    }
}
