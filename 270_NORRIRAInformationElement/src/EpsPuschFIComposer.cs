/*
 * Abstract base for EpsPuschFI composers. Create makes an element from a time, the provider
 * identity and a value, stores it in LatestEpsPuschFI and sends it, while CreateOutOfContext sends
 * a value-less element.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

	[ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsPuschFI)]
	public abstract class EpsPuschFIComposer : Composer
	{
		protected void Create(UtcTime utcTime, int value)
		{
			LatestEpsPuschFI = new EpsPuschFI(utcTime, ProviderInstanceIdentity, value);
			Send(LatestEpsPuschFI);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Guarded by IsNotNullAndInContext on the previous element.
			if (InformationElement.IsNotNullAndInContext(LatestEpsPuschFI))
			{
				LatestEpsPuschFI = new EpsPuschFI(utcTime, ProviderInstanceIdentity);
				Send(LatestEpsPuschFI);
			}
		}

		protected EpsPuschFI LatestEpsPuschFI { get; private set; }
	}
}
