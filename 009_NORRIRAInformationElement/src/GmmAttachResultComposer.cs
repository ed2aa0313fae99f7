/*
 * Base composer that wraps every byte it is given into a GmmAttachResult. The element is stamped
 * with the time and provider identity and sent without any change filtering.
 */
namespace NORRIRA.InformationElement
{
	using Refinement;
	using Refinement.Composer;
	using DataModel;
	using IdentityRepository;

	[ComposesInformationElement(InformationElementIdentity.GmmAttachResult)]
	public abstract class GmmAttachResultComposer :
		Refinement.Composer.Composer
	{
		protected GmmAttachResultComposer()
		{}

		protected void Create(UtcTime utcTime, byte value)
		{
			Send(new GmmAttachResult(utcTime, ProviderInstanceIdentity, value));
		}
	}
}
