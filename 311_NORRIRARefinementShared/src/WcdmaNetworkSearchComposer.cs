/*
 * Supplies derived WCDMA network search composers with a task that marks their value out of
 * context at the time of each equipment disconnect. Derived classes combine this task into their
 * own.
 */
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class WcdmaNetworkSearchComposer : NORRIRA.InformationElement.WcdmaNetworkSearchComposer
	{
		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(
						ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
						OnEquipmentDisconnect
					)
				);
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}
	}
}
