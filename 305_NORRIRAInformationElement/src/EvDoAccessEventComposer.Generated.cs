/*
 * Abstract composer base for the EVDO access success and failure events: a derived composer passes
 * a timestamp and a payload to one of the protected methods, which wraps them, with this
 * composer's ProviderInstanceIdentity, in the matching event and hands it to Send.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility.Event.Misc;
	
	
	[ComposesInformationElement(IdentityRepository.InformationElementIdentity.Event_EVDO_Access_Success)]
	[ComposesInformationElement(IdentityRepository.InformationElementIdentity.Event_EVDO_Access_Failure)]
	public abstract class EvDoAccessEventComposer: Refinement.Composer.Composer
	{
		
		protected void CreateEvDoAccessSuccess(UtcTime utcTime, EvdoAccessInformation value)
		{
			this.Send(new NORRIRA.InformationElement.EvDoAccessSuccess(utcTime, this.ProviderInstanceIdentity, value));
		}
		
		protected void CreateEvDoAccessFailure(UtcTime utcTime, NORRIRA.Refinement.Utility.EvDoAccessFailureInformation value)
		{
			this.Send(new NORRIRA.InformationElement.EvDoAccessFailure(utcTime, this.ProviderInstanceIdentity, value));
		}
	}
}
