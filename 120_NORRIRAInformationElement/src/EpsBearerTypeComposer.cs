#region Using Directives

using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer that can be inherited by an <see cref="ICollector"/> to compose <see cref="EpsBearerType"/>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The value can be set either using CreateOutOfContext or CreateIfChanged.
    /// </para>
    /// </remarks>
    [ComposesInformationElement(InformationElementIdentity.EpsBearerType)]
    public abstract class EpsBearerTypeComposer : Composer
    {
		#region Protected Methods
		
		/// <summary>
		/// Creates a new EpsBearerType out-of context.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
			// Only an in-context latest element is ended. When no element was sent, or it is
			// already out of context, the call sends nothing.
			if(this.LatestEpsBearerType != null && this.LatestEpsBearerType.InContext)
			{
				// Built without a value. As the new latest, it forces the next CreateIfChanged to
				// send.
				this.LatestEpsBearerType = new EpsBearerType(utcTime, this.ProviderInstanceIdentity);
			    this.Send(LatestEpsBearerType);
			}
		}			
		
		/// <summary>
		/// Creates a new EpsBearerType only if the value is different from the previous.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
		/// <param name="value">Value for EpsBearerTypes.</param>
        protected void CreateIfChanged(UtcTime utcTime, IList<EpsBearerTypeValue?> value)
        {
            // Entries are nullable enum values, so the nullable comparison is used and null
            // entries count. Nothing is sent while the latest is in context and the lists compare
            // equal.
            if(this.LatestEpsBearerType == null || !this.LatestEpsBearerType.InContext || ListComparer.CompareEnumerablesOfNullableValueTypes(this.LatestEpsBearerType.Value, value) != 0)
            {
				this.Create(utcTime, value);
			}
		}			
		#endregion
		#region Properties
		
		/// <summary>
		/// Gets the latest EpsBearerType.
		/// </summary>
		protected EpsBearerType LatestEpsBearerType {get; private set;}
		
		#endregion
		
		#region Private methods

		/// <summary>
		/// Creates the EpsBearerType.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
		/// <param name="value">Value for EpsBearerTypes.</param>
		private void Create(UtcTime utcTime, IEnumerable<EpsBearerTypeValue?> value)
		{
			// The latest is assigned before Send so the next comparison uses the sent element.
			this.LatestEpsBearerType = new EpsBearerType(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(LatestEpsBearerType);
		}

        #endregion
    }
}
