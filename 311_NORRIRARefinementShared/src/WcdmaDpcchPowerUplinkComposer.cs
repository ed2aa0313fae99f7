/*
 * Supplies only the disconnect handling for an uplink DPCCH power composer. A single Receive task,
 * wrapped in Choice, turns every EquipmentDisconnect into an out-of-context value at the
 * disconnect time.
 */
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class WcdmaDpcchPowerUplinkComposer : NORRIRA.InformationElement.WcdmaDpcchPowerUplinkComposer
	{
		/// <summary>
		/// Each read builds a new task that handles nothing but EquipmentDisconnect.
		/// </summary>
		protected IComposerTask BaseComposerTask
		{
			get
			{
				IComposerTask[] tasks = new IComposerTask[1];
				tasks[0] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);
				return ComposerTaskBuilder.Choice(tasks);
			}
		}

		private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}
	}
}
