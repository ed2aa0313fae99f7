/*
 * Keeps the latest InternalSipEvent and sends a new one when no in-context event is stored or the
 * value differs. It offers only CreateIfChanged, with no out-of-context method.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;
	
	#region InformationElement: InternalSipEvent
	
	/// <summary>
	/// Compose an information element as a service.
	/// </summary>
    [ComposesInformationElement(InformationElementIdentity.InternalSipEvent)]
    public abstract class InternalSipEventComposer : Composer
    {
				protected InternalSipEvent LatestInternalSipEvent {
			get; private set;
		}
		
		protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime, InternalSipEventValue value)
		{
			// Send unless an in-context event with an equal value is already stored; equality uses
			// the != operator of InternalSipEventValue, which for a class without an overload
			// compares references.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalSipEvent) || LatestInternalSipEvent.Value != value)
			{
				LatestInternalSipEvent = new InternalSipEvent(utcTime, this.ProviderInstanceIdentity, value);
				Send(LatestInternalSipEvent);
			}
		}
	}
	#endregion // InternalSipEvent
}
