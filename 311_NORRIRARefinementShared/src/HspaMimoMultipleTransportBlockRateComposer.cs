/*
 * Creates out-of-context output for the HSPA MIMO multiple transport block rate composer when the
 * HSPA session is not in context or the equipment disconnects. BaseComposerTask sends session-type
 * and disconnect elements to two private handlers, selecting them by identity predicates that
 * match the ComposerDependency attributes. OnHspaSessionType stores every session type in
 * LatestHspaSessionType before it decides anything, so derived classes can read it.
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
	public abstract class HspaMimoMultipleTransportBlockRateComposer : global::NORRIRA.InformationElement.HspaMimoMultipleTransportBlockRateComposer
	{
		private global::NORRIRA.InformationElement.HspaSessionType latestHspaSessionType;

		protected HspaMimoMultipleTransportBlockRateComposer()
		{
			
		}

		protected global::NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
		{
			
			get
			{
				
				// Each read builds a new task, and each predicate selects elements by the identity
				// named in one of the class's ComposerDependency attributes.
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
		/// Only OnHspaSessionType can set this value; derived classes get read-only access.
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
			
			LatestHspaSessionType = ie;
			// An in-context session returns early; otherwise out-of-context output is created at
			// the session element's time.
			if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				return;
			}
			
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			
			// A disconnect leaves LatestHspaSessionType unchanged.
			CreateOutOfContext(ie.UtcTime);
		}
	}
}
