/*
 * Gives derived composers a base task that receives session-type and equipment-disconnect
 * elements, and keeps the most recent session type for them to read. Each session type is stored
 * before its context check. So LatestHspaSessionType holds that element even when it fails the
 * check and CreateOutOfContext is called at its UtcTime. Every disconnect calls CreateOutOfContext
 * at its own UtcTime.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.HspaSessionType)]
	public abstract class HspaHsScchTargetBlockErrorRateComposer : NORRIRA.InformationElement.HspaHsScchTargetBlockErrorRateComposer
	{
		/// <summary>
		/// Holds null until the first session-type element arrives, and each later one overwrites
		/// it.
		/// </summary>
		private NORRIRA.InformationElement.HspaSessionType _latestHspaSessionType;

		protected HspaHsScchTargetBlockErrorRateComposer()
		{
		}

		protected NORRIRA.InformationElement.HspaSessionType LatestHspaSessionType
		{
			get
			{
				return _latestHspaSessionType;
			}
			private set
			{
				_latestHspaSessionType = value;
			}
		}

		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<NORRIRA.InformationElement.HspaSessionType>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.HspaSessionType); },
				new ComposerHandler<NORRIRA.InformationElement.HspaSessionType>(OnHspaSessionType)),

				ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
				new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)));
			}
		}

		private void OnHspaSessionType(NORRIRA.InformationElement.HspaSessionType ie)
		{
			// The element is stored before the check, so derived code also sees session types that
			// are out of context.
			LatestHspaSessionType = ie;

			if (!ie.IsNotNullAndInContext())
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}
	}
}
