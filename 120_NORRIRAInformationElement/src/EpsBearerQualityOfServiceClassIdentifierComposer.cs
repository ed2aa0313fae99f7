#region Using Directives

using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

#endregion

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer that can be inherited by an <see cref="ICollector"/> to compose <see cref="EpsBearerQualityOfServiceClassIdentifier"/>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The value can be set either using CreateOutOfContext or CreateIfChanged.
    /// </para>
    /// </remarks>
    [ComposesInformationElement(InformationElementIdentity.EpsBearerQualityOfServiceClassIdentifier)]
    public abstract class EpsBearerQualityOfServiceClassIdentifierComposer : Composer
    {
		#region Protected Methods
		
		/// <summary>
		/// Creates a new EpsBearerQualityOfServiceClassIdentifier out-of context.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
			// Sends an out-of-context element only once per context. If nothing was sent, or the
			// latest is already out of context, the call is skipped.
			if(this.LatestEpsBearerQualityOfServiceClassIdentifier != null && this.LatestEpsBearerQualityOfServiceClassIdentifier.InContext)
			{
				// Created without a value. Storing it as the latest makes the next CreateIfChanged
				// send even when the list matches the one sent before.
				this.LatestEpsBearerQualityOfServiceClassIdentifier = new EpsBearerQualityOfServiceClassIdentifier(utcTime, this.ProviderInstanceIdentity);
			    this.Send(LatestEpsBearerQualityOfServiceClassIdentifier);
			}
		}			
		
		/// <summary>
		/// Creates a new EpsBearerQualityOfServiceClassIdentifier only if the value is different from the previous.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
		/// <param name="value">Value for Integers.</param>
        protected void CreateIfChanged(UtcTime utcTime, IList<Byte?> value)
        {
            // Entries are Byte?, so the nullable-value-type comparison is used, and null entries
            // take part in the comparison. Nothing is sent while the latest is in context and the
            // lists compare equal.
            if(this.LatestEpsBearerQualityOfServiceClassIdentifier == null || !this.LatestEpsBearerQualityOfServiceClassIdentifier.InContext || ListComparer.CompareEnumerablesOfNullableValueTypes(this.LatestEpsBearerQualityOfServiceClassIdentifier.Value, value) != 0)
            {
				this.Create(utcTime, value);
			}
		}			
		#endregion
		#region Properties
		
		/// <summary>
		/// Gets the latest EpsBearerQualityOfServiceClassIdentifier.
		/// </summary>
		protected EpsBearerQualityOfServiceClassIdentifier LatestEpsBearerQualityOfServiceClassIdentifier {get; private set;}
		
		#endregion
		
		#region Private methods

		/// <summary>
		/// Creates the EpsBearerQualityOfServiceClassIdentifier.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
		/// <param name="value">Value for Integers.</param>
		private void Create(UtcTime utcTime, IEnumerable<Byte?> value)
		{
			// The latest is assigned first so later comparisons use the element just sent.
			this.LatestEpsBearerQualityOfServiceClassIdentifier = new EpsBearerQualityOfServiceClassIdentifier(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(LatestEpsBearerQualityOfServiceClassIdentifier);
		}

        #endregion
    }
}
