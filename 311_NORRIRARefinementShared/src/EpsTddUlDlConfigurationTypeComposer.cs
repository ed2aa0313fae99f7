/*
 * Turns an EpsTddUlDlConfiguration information element into a two-valued configuration type.
 * OnActivate listens only for that element, and each arrival goes to OnEpsTddUlDlConfiguration.
 * That handler maps the byte with ExtractUlDlConfigurationType and emits the result through
 * CreateIfChanged, or marks the output out of context when the element is null or not in context.
 */
namespace NORRIRA.Refinement.Shared
{
	using NORRIRA.Refinement.Composer;

	using IE = NORRIRA.InformationElement;

	[ComposerDependency(IdentityRepository.InformationElementIdentity.EpsTddUlDlConfiguration)]
	[ComposerProducerIdentity(IdentityRepository.ProducerIdentity.RefinementShared)]
	public sealed class EpsTddUlDlConfigurationTypeComposer : IE.EpsTddUlDlConfigurationTypeComposer
	{
        public EpsTddUlDlConfigurationTypeComposer() { }

        protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<IE.EpsTddUlDlConfiguration>(
					ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EpsTddUlDlConfiguration), OnEpsTddUlDlConfiguration));
		}

        protected override Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EpsTddUlDlConfigurationTypeComposer();
		}

		private void OnEpsTddUlDlConfiguration(IE.EpsTddUlDlConfiguration ie)
		{
			// Both branches stamp the output with the input element's UtcTime.
			if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				this.CreateIfChanged(ie.UtcTime, ExtractUlDlConfigurationType(ie.Value));
			}
			else
			{
				this.CreateOutOfContext(ie.UtcTime);
			}
		}

		private static IE.EpsTddUlDlConfigurationTypeValue ExtractUlDlConfigurationType(byte sa)
		{
			// Bytes 0, 1, 2 and 6 give _0. Bytes 3, 4 and 5 give _1, and so does any other byte,
			// such as 7 or 255, through the default branch.
			switch (sa)
			{
				case 0:
				case 1:
				case 2:
				case 6:
					return IE.EpsTddUlDlConfigurationTypeValue._0;
				case 3:
				case 4:
				case 5:
					return IE.EpsTddUlDlConfigurationTypeValue._1;
				default:
					return IE.EpsTddUlDlConfigurationTypeValue._1;
			}
		}
	}
}
