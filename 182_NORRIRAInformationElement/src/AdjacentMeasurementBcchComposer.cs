/*
 * Keeps the most recently built AdjacentMeasurementBcch element and publishes each new one through
 * the inherited Send. Create builds and sends a valued element on every call. CreateOutOfContext
 * builds a value-less element only when a latest element exists and reports InContext.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;
	
	#region InformationElement: AdjacentMeasurementBcch
	
	/// <summary>
	/// Compose an information element as a service.
	/// </summary>
    [ComposesInformationElement(InformationElementIdentity.AdjacentMeasurementBcch)]
    public abstract class AdjacentMeasurementBcchComposer : Composer
    {
				/// <summary>
				/// Written only by the two methods below; derived composers can read it but not
				/// replace it.
				/// </summary>
				protected AdjacentMeasurementBcch LatestAdjacentMeasurementBcch {
			get; private set;
		}
		
		/// <summary>
		/// The new element is stored before Send, so the property already holds it while it is
		/// being sent.
		/// </summary>
		protected void Create(NORRIRA.DataModel.UtcTime utcTime, AdjacentMeasurementItem value)
		{
			LatestAdjacentMeasurementBcch = new AdjacentMeasurementBcch(utcTime, this.ProviderInstanceIdentity, value);
			Send(LatestAdjacentMeasurementBcch);
		}
		protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
		{
			// A null latest element means nothing was ever sent, so there is no context to close
			// and nothing is sent.
			if (LatestAdjacentMeasurementBcch != null && LatestAdjacentMeasurementBcch.InContext)
			{
				LatestAdjacentMeasurementBcch = new AdjacentMeasurementBcch(utcTime, this.ProviderInstanceIdentity);
				Send(LatestAdjacentMeasurementBcch);
			}
		}
	}
	#endregion // AdjacentMeasurementBcch
}
