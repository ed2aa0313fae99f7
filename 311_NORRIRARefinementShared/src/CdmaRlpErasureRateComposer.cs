/*
 * Base composer whose task listens only for equipment disconnects. Each one, with no validity
 * check, creates an out-of-context result stamped with the disconnect's time.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class CdmaRlpErasureRateComposer : NORRIRA.InformationElement.CdmaRlpErasureRateComposer
	{
		protected IComposerTask BaseComposerTask
		{
			// Choice is given a single receive here, so a disconnect is the only input this base
			// task reacts to.
			get
			{
				///
				/// Disconnect/Forced disconnect shall result in this metric
				/// outside the context of a call.
				///
				return ComposerTaskBuilder.Choice(
						ComposerTaskBuilder.Receive<EquipmentDisconnect>(
							ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)
							, this.OnEquipmentDisconnect));
			}
		}
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}
	}
}
