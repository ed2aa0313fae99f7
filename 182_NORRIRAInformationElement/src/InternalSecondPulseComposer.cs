/*
 * Keeps the latest InternalSecondPulse element and sends a new one only when its integer value
 * differs or no in-context element is stored. CreateOutOfContext replaces a stored in-context
 * element with a value-less one and sends it.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;
	
	#region InformationElement: InternalSecondPulse
	
	/// <summary>
	/// Compose an information element as a service.
	/// </summary>
    [ComposesInformationElement(InformationElementIdentity.InternalSecondPulse)]
    public abstract class InternalSecondPulseComposer : Composer
    {
				protected InternalSecondPulse LatestInternalSecondPulse {
			get; private set;
		}
		
		protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime, int value)
		{
			// Example: the stored element is in context with Value 5; a call with 5 returns
			// without sending, while a call with 6 builds, stores and sends a new element.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalSecondPulse) && LatestInternalSecondPulse.Value == value)
			{
				return;
			}
	
			LatestInternalSecondPulse = new InternalSecondPulse(utcTime, this.ProviderInstanceIdentity,  value);
			Send(LatestInternalSecondPulse);
		}
		protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
		{
			// Without a stored in-context element the call does nothing.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalSecondPulse))
			{
				LatestInternalSecondPulse = new InternalSecondPulse(utcTime, this.ProviderInstanceIdentity);
				Send(LatestInternalSecondPulse);
			}
		}
	}
	#endregion // InternalSecondPulse
}
