/*
 * Creates downlink and uplink out-of-context output for the HSPA MAC queue identity composer when
 * the HSPA session leaves context or the equipment disconnects. BaseComposerTask routes
 * session-type and disconnect elements to private handlers, selecting them by identity predicates.
 * The class also declares InternalHspaMacId and InternalHspaHighSpeedDedicatedMacControl
 * dependencies, but the task built here does not receive them. The latest session type is cached
 * for derived classes through LatestHspaSessionType.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[global::NORRIRA.Refinement.Composer.ComposerDependency(EquipmentInformationElementIdentity.EquipmentDisconnect)]
	[global::NORRIRA.Refinement.Composer.ComposerDependency(UmtsInformationElementIdentity.InternalHspaSessionType)]
	[global::NORRIRA.Refinement.Composer.ComposerDependency(UmtsInformationElementIdentity.InternalHspaMacId)]
	[global::NORRIRA.Refinement.Composer.ComposerDependency(UmtsInformationElementIdentity.InternalHspaHighSpeedDedicatedMacControl)]
	public abstract class HspaMacQueueIdentityComposer : global::NORRIRA.InformationElement.HspaMacQueueIdentityComposer
	{
		private global::NORRIRA.InformationElement.HspaSessionType latestHspaSessionType;

		protected global::NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
		{
			
			get
			{
				
				return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.HspaSessionType>((global::System.Predicate<global::NORRIRA.DataModel.IIdentifiable>)delegate(global::NORRIRA.DataModel.IIdentifiable ie)
				{
					
					return ie.IsInformationElement(UmtsInformationElementIdentity.InternalHspaSessionType);
				}
				, new global::NORRIRA.Refinement.Composer.ComposerHandler<global::NORRIRA.InformationElement.HspaSessionType>(OnHspaSessionType)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EquipmentDisconnect>((global::System.Predicate<global::NORRIRA.DataModel.IIdentifiable>)delegate(global::NORRIRA.DataModel.IIdentifiable ie)
				{
					
					return ie.IsInformationElement(EquipmentInformationElementIdentity.EquipmentDisconnect);
				}
				, new global::NORRIRA.Refinement.Composer.ComposerHandler<global::NORRIRA.InformationElement.EquipmentDisconnect>(OnEquipmentDisconnect)));
			}
		}

		/// <summary>
		/// The setter is private, so derived classes can read the cached session but cannot replace
		/// it.
		/// </summary>
		protected global::NORRIRA.InformationElement.HspaSessionType LatestHspaSessionType
		{
			
			get
			{
				
				
				return latestHspaSessionType;
			}
			
			private set
			{
				
				latestHspaSessionType = value;
			}
		}

		private void OnHspaSessionType(global::NORRIRA.InformationElement.HspaSessionType ie)
		{
			
			// The session is cached first, so derived code can see it even when it ends the
			// context.
			LatestHspaSessionType = ie;
			if (!global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				// Downlink output is created before uplink, and both use the session's time; the
				// disconnect handler repeats the same pair in the same order.
				CreateDownlinkOutOfContext(ie.UtcTime);
				CreateUplinkOutOfContext(ie.UtcTime);
			}
		}

		private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			
			// A disconnect leaves LatestHspaSessionType unchanged.
			CreateDownlinkOutOfContext(ie.UtcTime);
			CreateUplinkOutOfContext(ie.UtcTime);
		}

		protected HspaMacQueueIdentityComposer()
		{
			
		}
	}
}
