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
    /// Composer that can be inherited by an <see cref="ICollector"/> to compose <see cref="EpsBearerMaximumBitrateDownlink"/>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The value can be set either using CreateOutOfContext or CreateIfChanged.
    /// </para>
    /// </remarks>
    [ComposesInformationElement(InformationElementIdentity.EpsBearerMaximumBitrateDownlink)]
    public abstract class EpsBearerMaximumBitrateDownlinkComposer : Composer
    {
		#region Protected Methods
		
		/// <summary>
		/// Creates a new EpsBearerMaximumBitrateDownlink out-of context.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
			// Only an in-context latest element needs ending. If nothing has been sent yet, or the
			// latest is already out of context, nothing is sent, so repeated calls send at most
			// one out-of-context element.
			if(this.LatestEpsBearerMaximumBitrateDownlink != null && this.LatestEpsBearerMaximumBitrateDownlink.InContext)
			{
				// Built from time and provider only, with no value. It becomes the latest, so the
				// next CreateIfChanged compares against this element instead of the last real
				// value.
				this.LatestEpsBearerMaximumBitrateDownlink = new EpsBearerMaximumBitrateDownlink(utcTime, this.ProviderInstanceIdentity);
			    this.Send(LatestEpsBearerMaximumBitrateDownlink);
			}
		}			
		
		/// <summary>
		/// Creates a new EpsBearerMaximumBitrateDownlink only if the value is different from the previous.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
		/// <param name="value">Value for Throughputs.</param>
        protected void CreateIfChanged(UtcTime utcTime, IList<Throughput> value)
        {
            // Sends when nothing has been sent, when the latest is out of context, or when
            // ListComparer reports a nonzero difference. The short-circuit means Value is read
            // only from a non-null, in-context latest.
            if(this.LatestEpsBearerMaximumBitrateDownlink == null || !this.LatestEpsBearerMaximumBitrateDownlink.InContext || ListComparer.CompareEnumerables(this.LatestEpsBearerMaximumBitrateDownlink.Value, value) != 0)
            {
				this.Create(utcTime, value);
			}
		}			
		#endregion
		#region Properties
		
		/// <summary>
		/// Gets the latest EpsBearerMaximumBitrateDownlink.
		/// </summary>
		protected EpsBearerMaximumBitrateDownlink LatestEpsBearerMaximumBitrateDownlink {get; private set;}
		
		#endregion
		
		#region Private methods

		/// <summary>
		/// Creates the EpsBearerMaximumBitrateDownlink.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
		/// <param name="value">Value for Throughputs.</param>
		private void Create(UtcTime utcTime, IEnumerable<Throughput> value)
		{
			// The latest is set before sending, so the next CreateIfChanged compares against
			// exactly the element that was sent.
			this.LatestEpsBearerMaximumBitrateDownlink = new EpsBearerMaximumBitrateDownlink(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(LatestEpsBearerMaximumBitrateDownlink);
		}

        #endregion
    }
}
