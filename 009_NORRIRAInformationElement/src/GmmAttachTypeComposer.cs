/*
 * Base composer that turns every byte it is given into a GmmAttachType. The element carries the
 * time and provider identity and is sent with no repeat suppression.
 */
namespace NORRIRA.InformationElement
{
	using Refinement;
	using Refinement.Composer;
	using DataModel;
	using IdentityRepository;

	[ComposesInformationElement(InformationElementIdentity.GmmAttachType)]
	public abstract class GmmAttachTypeComposer :
		Refinement.Composer.Composer
	{
		protected GmmAttachTypeComposer()
		{}

		protected void Create(UtcTime utcTime, byte value)
		{
            Send(new GmmAttachType(utcTime, ProviderInstanceIdentity, value));
		}
	}
}
