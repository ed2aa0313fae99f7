/*
 * Keeps the latest AdjacentMeasurementTch element and publishes each new one through the inherited
 * Send. Create takes a sequence of adjacent measurement items and sends a new element on every
 * call, even when the items repeat the previous ones. CreateOutOfContext sends a value-less
 * element only when the latest one exists and reports InContext.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;
	
	#region InformationElement: AdjacentMeasurementTch
	
	/// <summary>
	/// Compose an information element as a service.
	/// </summary>
    [ComposesInformationElement(InformationElementIdentity.AdjacentMeasurementTch)]
    public abstract class AdjacentMeasurementTchComposer : Composer
    {
				protected AdjacentMeasurementTch LatestAdjacentMeasurementTch {
			get; private set;
		}
		
		protected void Create(NORRIRA.DataModel.UtcTime utcTime, IEnumerable<AdjacentMeasurementItem> value)
		{
			// The sequence is handed to the element constructor as given; this method neither
			// enumerates nor copies it.
			LatestAdjacentMeasurementTch = new AdjacentMeasurementTch(utcTime, this.ProviderInstanceIdentity, value);
			Send(LatestAdjacentMeasurementTch);
		}
		protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
		{
			// Null means nothing was sent yet, so there is nothing to mark out of context.
			if (LatestAdjacentMeasurementTch != null && LatestAdjacentMeasurementTch.InContext)
			{
				LatestAdjacentMeasurementTch = new AdjacentMeasurementTch(utcTime, this.ProviderInstanceIdentity);
				Send(LatestAdjacentMeasurementTch);
			}
		}
	}
	#endregion // AdjacentMeasurementTch
}
