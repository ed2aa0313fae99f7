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
    /// Composer that can be inherited by an <see cref="ICollector"/> to compose <see cref="EpsPdnConnectionAggregateMaximumBitrateDownlink"/>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The value can be set either using CreateOutOfContext or CreateIfChanged.
    /// </para>
    /// </remarks>
    [ComposesInformationElement(InformationElementIdentity.EpsPdnConnectionAggregateMaximumBitrateDownlink)]
    public abstract class EpsPdnConnectionAggregateMaximumBitrateDownlinkComposer : Composer
    {
		#region Protected Methods
		
		/// <summary>
		/// Creates a new EpsPdnConnectionAggregateMaximumBitrateDownlink out-of context.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
			// Ends the context only when an in-context element exists. With no latest element, or
			// one already out of context, nothing is sent, so repeated calls are harmless.
			if(this.LatestEpsPdnConnectionAggregateMaximumBitrateDownlink != null && this.LatestEpsPdnConnectionAggregateMaximumBitrateDownlink.InContext)
			{
				// No value is passed. Replacing the latest makes the next CreateIfChanged send
				// even if the rates match the last ones sent.
				this.LatestEpsPdnConnectionAggregateMaximumBitrateDownlink = new EpsPdnConnectionAggregateMaximumBitrateDownlink(utcTime, this.ProviderInstanceIdentity);
			    this.Send(LatestEpsPdnConnectionAggregateMaximumBitrateDownlink);
			}
		}			
		
		/// <summary>
		/// Creates a new EpsPdnConnectionAggregateMaximumBitrateDownlink only if the value is different from the previous.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
		/// <param name="value">Value for Throughputs.</param>
        protected void CreateIfChanged(UtcTime utcTime, IList<Throughput> value)
        {
            // Sends when no element exists, when the latest is out of context, or when
            // ListComparer finds the lists differ. The order of the checks keeps Value from being
            // read on a null latest.
            if(this.LatestEpsPdnConnectionAggregateMaximumBitrateDownlink == null || !this.LatestEpsPdnConnectionAggregateMaximumBitrateDownlink.InContext || ListComparer.CompareEnumerables(this.LatestEpsPdnConnectionAggregateMaximumBitrateDownlink.Value, value) != 0)
            {
				// Creation and sending go through Create so the latest element and the sent
				// element are always the same object.
				this.Create(utcTime, value);
			}
		}			
		#endregion
		#region Properties
		
		/// <summary>
		/// Gets the latest EpsPdnConnectionAggregateMaximumBitrateDownlink.
		/// </summary>
		protected EpsPdnConnectionAggregateMaximumBitrateDownlink LatestEpsPdnConnectionAggregateMaximumBitrateDownlink {get; private set;}
		
		#endregion
		
		#region Private methods

		/// <summary>
		/// Creates the EpsPdnConnectionAggregateMaximumBitrateDownlink.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
		/// <param name="value">Value for Throughputs.</param>
		private void Create(UtcTime utcTime, IEnumerable<Throughput> value)
		{
			// The latest is assigned before Send, so the next comparison is made against exactly
			// what was sent.
			this.LatestEpsPdnConnectionAggregateMaximumBitrateDownlink = new EpsPdnConnectionAggregateMaximumBitrateDownlink(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(LatestEpsPdnConnectionAggregateMaximumBitrateDownlink);
		}

        #endregion
    }
}
