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
    /// Composer that can be inherited by an <see cref="ICollector"/> to compose <see cref="EpsPdnConnectionAccessPointName"/>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The value can be set either using CreateOutOfContext or CreateIfChanged.
    /// </para>
    /// </remarks>
    [ComposesInformationElement(InformationElementIdentity.EpsPdnConnectionAccessPointName)]
    public abstract class EpsPdnConnectionAccessPointNameComposer : Composer
    {
		#region Protected Methods
		
		/// <summary>
		/// Creates a new EpsPdnConnectionAccessPointName out-of context.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
			// Only an in-context element is ended. Otherwise the call sends nothing, so ending
			// twice sends one element.
			if(this.LatestEpsPdnConnectionAccessPointName != null && this.LatestEpsPdnConnectionAccessPointName.InContext)
			{
				// Created without a value. Becoming the latest makes the next CreateIfChanged send
				// even when the names repeat.
				this.LatestEpsPdnConnectionAccessPointName = new EpsPdnConnectionAccessPointName(utcTime, this.ProviderInstanceIdentity);
			    this.Send(LatestEpsPdnConnectionAccessPointName);
			}
		}			
		
		/// <summary>
		/// Creates a new EpsPdnConnectionAccessPointName only if the value is different from the previous.
		/// </summary>
		/// <param name="utcTime">UTC time of event.</param>
		/// <param name="value">Value for Strings.</param>
        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<String> value)
        {
            // Names are strings, so the general ListComparer overload is used. Nothing is sent
            // while the latest is in context and the collections compare equal.
            if(this.LatestEpsPdnConnectionAccessPointName == null || !this.LatestEpsPdnConnectionAccessPointName.InContext || ListComparer.CompareEnumerables(this.LatestEpsPdnConnectionAccessPointName.Value, value) != 0)
            {
				// This composer builds and sends inline instead of through a private Create. The
				// latest is still assigned before Send.
				this.LatestEpsPdnConnectionAccessPointName = new EpsPdnConnectionAccessPointName(utcTime, this.ProviderInstanceIdentity, value);
				this.Send(LatestEpsPdnConnectionAccessPointName);
			}
		}			
		#endregion
		#region Properties
		
		/// <summary>
		/// Gets the latest EpsPdnConnectionAccessPointName.
		/// </summary>
		protected EpsPdnConnectionAccessPointName LatestEpsPdnConnectionAccessPointName {get; private set;}
		
		#endregion
    }
}
