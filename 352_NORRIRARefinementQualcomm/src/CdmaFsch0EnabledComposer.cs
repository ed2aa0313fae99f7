/*
 * Maps the FSCH0 radio configuration information element to one of two text values. Unlike the
 * other composers here, OnActivate lists only this element's receiver and no BaseComposerTask, so
 * no other input reaches this composer. The handler records one text when the element's Value is
 * zero and another for any other value. It marks the value out of context when
 * IsNotNullAndInContext fails.
 */
namespace NORRIRA.Refinement.Qualcomm
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Qualcomm.ActiveSet;
	
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(InformationElementIdentity.QUALCOMM_FSCH0_RADIOCONFIGURATION)]
	public class CdmaFsch0EnabledComposer : NORRIRA.Refinement.Shared.CdmaFsch0EnabledComposer
	{
		private const string NotUsed = "Not Used";
		private const string Used = "Used";

		public CdmaFsch0EnabledComposer()
		{
		}

		#region CreateComposer

		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new[] {
				ComposerTaskBuilder.Receive<CdmaFsch0RadioConfiguration>(
				    ie => ie.IsInformationElement( 
				            InformationElementIdentity.QUALCOMM_FSCH0_RADIOCONFIGURATION ),
				    OnCdmaFsch0RadioConfiguration) } );
		}

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFsch0EnabledComposer();
        }

		#endregion

		#region Handler

        private void OnCdmaFsch0RadioConfiguration(CdmaFsch0RadioConfiguration ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // Zero versus nonzero is the only distinction made; any nonzero configuration,
                // such as 3 or 9, gets the same text.
                if (ie.Value == 0)
                {
                    CreateIfChanged(ie.UtcTime, gnga8s.qfuvok("", 48811));
                }
                else
                {
                    CreateIfChanged(ie.UtcTime, gnga8s.qfuvok("〪「〚〛", 12415));
                }
            }
            else
            {
                // An element that fails the check clears the value at its own time instead of
                // leaving the last text in place.
                CreateOutOfContext(ie.UtcTime);
            }
        }
		#endregion Handler
	}
}
