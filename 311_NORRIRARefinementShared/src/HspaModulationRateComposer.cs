/*
 * Creates out-of-context output for the HSPA modulation rate composer whenever a received HSPA
 * session type is not in context or the equipment disconnects, stamped with the triggering
 * element's time. BaseComposerTask combines two identity-filtered receive branches into a choice,
 * each bound to one private handler. The most recent session type is kept in LatestHspaSessionType
 * for derived classes, and only OnHspaSessionType sets it.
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
	public abstract class HspaModulationRateComposer : global::NORRIRA.InformationElement.HspaModulationRateComposer
	{
		private global::NORRIRA.InformationElement.HspaSessionType latestHspaSessionType;

		protected HspaModulationRateComposer()
		{
			
		}

		protected global::NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
		{
			
			get
			{
				// A new task is built on each read of this property.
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
		/// The setter is private, so derived classes can read the cached session but only the
		/// session handler replaces it.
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
			
			// The session is cached before the context test, so an out-of-context session is also
			// kept as the latest.
			LatestHspaSessionType = ie;
			if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				return;
			}
			
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			
			// The stored session type is not reset on disconnect.
			CreateOutOfContext(ie.UtcTime);
		}
	}
}
