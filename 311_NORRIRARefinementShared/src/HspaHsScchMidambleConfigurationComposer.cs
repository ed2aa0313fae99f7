/*
 * Gives derived composers a shared task that chooses between a session-type branch and an
 * equipment-disconnect branch. A session type counts only when IsNotNullAndInContext fails, and
 * then calls CreateOutOfContext at its UtcTime. Every disconnect calls CreateOutOfContext at its
 * own UtcTime.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// Declares the two element identities the shared task receives.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.HspaSessionType)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class HspaHsScchMidambleConfigurationComposer : NORRIRA.InformationElement.HspaHsScchMidambleConfigurationComposer
	{
		protected IComposerTask SharedComposerTask
		{
			get
			{
				// Each read builds a new choice, and each predicate selects its branch by
				// information-element identity.
				return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<NORRIRA.InformationElement.HspaSessionType>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.HspaSessionType); },
				new ComposerHandler<NORRIRA.InformationElement.HspaSessionType>(OnHspaSessionType)),

				ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
				new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)));
			}
		}

		private void OnHspaSessionType(NORRIRA.InformationElement.HspaSessionType ie)
		{
			if (!ie.IsNotNullAndInContext())
			{
				// This branch runs only for a session type outside context.
				CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}
	}
}
