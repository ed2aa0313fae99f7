/*
 * Base for composers of EpsPucchGI. Derived classes call Create to build and send a valued
 * element, or CreateOutOfContext to send a value-less one, and LatestEpsPucchGI keeps whatever was
 * last sent.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

	[ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsPucchGI)]
	public abstract class EpsPucchGIComposer : Composer
	{
		protected void Create(UtcTime utcTime, int value)
		{
			LatestEpsPucchGI = new EpsPucchGI(utcTime, ProviderInstanceIdentity, value);
			Send(LatestEpsPucchGI);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent unless IsNotNullAndInContext accepts the previous element.
			if (InformationElement.IsNotNullAndInContext(LatestEpsPucchGI))
			{
				LatestEpsPucchGI = new EpsPucchGI(utcTime, ProviderInstanceIdentity);
				Send(LatestEpsPucchGI);
			}
		}

		protected EpsPucchGI LatestEpsPucchGI { get; private set; }
	}
}
