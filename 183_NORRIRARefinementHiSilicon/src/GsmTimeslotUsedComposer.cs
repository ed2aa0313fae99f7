using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
	/// <summary>
	/// Refinement composer class which is responsible for producing IE <see cref="NORRIRA.InformationElement.IGsmTimeslotUsed"/>
	/// </summary>
   [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
	public class GsmTimeslotUsedComposer : Shared.GsmTimeslotUsedComposer
	{
		protected override IComposerTask OnActivate()
		{
			// The one-option Choice only wraps the shared base task; no chipset message is
			// handled.
			return ComposerTaskBuilder.Choice(BaseComposerTask);
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new GsmTimeslotUsedComposer();
		}

        public GsmTimeslotUsedComposer()
		{
		}
	}
}
