/*
 * Abstract base for composers that report RRC connection requests, with one helper per
 * establishment cause. Each helper builds a valueless event from the given time and this
 * composer's provider identity and passes it to Send. A subclass calls whichever helper fits the
 * cause it has decoded.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// These five declared identities correspond one to one with the five event types that the
	/// helpers below send.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.RrcConnectionRequestEmergencyCall)]
	[ComposesInformationElement(InformationElementIdentity.RrcConnectionRequestRegistration)]
	[ComposesInformationElement(InformationElementIdentity.RrcConnectionRequestDetach)]
	[ComposesInformationElement(InformationElementIdentity.RrcConnectionRequestOriginatingSignaling)]
	[ComposesInformationElement(InformationElementIdentity.RrcConnectionRequestTerminatingSignaling)]
	public abstract class RrcConnectionRequestEstablishmentCauseComposer : Composer
	{
		protected void CreateRrcConnectionRequestEmergencyCall(UtcTime utcTime)
		{
			Send(new RrcConnectionRequestEmergencyCall(utcTime, this.ProviderInstanceIdentity));
		}

		protected void CreateRrcConnectionRequestRegistration(UtcTime utcTime)
		{
			Send(new RrcConnectionRequestRegistration(utcTime, this.ProviderInstanceIdentity));
		}

		protected void CreateRrcConnectionRequestDetach(UtcTime utcTime)
		{
			Send(new RrcConnectionRequestDetach(utcTime, this.ProviderInstanceIdentity));
		}

		protected void CreateRrcConnectionRequestOriginatingSignaling(UtcTime utcTime)
		{
			Send(new RrcConnectionRequestOriginatingSignaling(utcTime, this.ProviderInstanceIdentity));
		}

		protected void CreateRrcConnectionRequestTerminatingSignaling(UtcTime utcTime)
		{
			Send(new RrcConnectionRequestTerminatingSignaling(utcTime, this.ProviderInstanceIdentity));
		}
	}
}
