/*
 * Keeps the most recent HSPA session type and internal HSPA information for a CQI composer, and
 * creates out-of-context output when the session is lost or the equipment disconnects.
 * SharedComposerTask builds a choice of three receive branches. Each branch pairs an identity
 * predicate, matching a ComposerDependency attribute on the class, with one private handler. The
 * handlers store their input in the Latest properties, which derived classes can read. They call
 * the base class's CreateAllIesOutOfContext with the triggering element's time when the session is
 * not in context or the equipment disconnects.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[global::NORRIRA.Refinement.Composer.ComposerDependency(UmtsInformationElementIdentity.InternalHspaSessionType)]
	[global::NORRIRA.Refinement.Composer.ComposerDependency(UmtsInformationElementIdentity.InternalHspa)]
	[global::NORRIRA.Refinement.Composer.ComposerDependency(EquipmentInformationElementIdentity.EquipmentDisconnect)]
	public abstract class HspaCqiComposer : global::NORRIRA.InformationElement.HspaCqiComposer
	{
		private global::NORRIRA.InformationElement.HspaSessionType latestHspaSessionType;

		private global::NORRIRA.InformationElement.InternalHspaInformation latestInternalHspaInformation;

		/// <summary>
		/// Each read builds a new task object from the builder calls below, so every caller gets a
		/// fresh task rather than a shared instance.
		/// </summary>
		protected global::NORRIRA.Refinement.Composer.IComposerTask SharedComposerTask
		{
			
			get
			{
				return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.HspaSessionType>((global::System.Predicate<global::NORRIRA.DataModel.IIdentifiable>)delegate(global::NORRIRA.DataModel.IIdentifiable ie)
				{
					
					return ie.IsInformationElement(UmtsInformationElementIdentity.InternalHspaSessionType);
				}
				, new global::NORRIRA.Refinement.Composer.ComposerHandler<global::NORRIRA.InformationElement.HspaSessionType>(OnHspaSessionType)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.InternalHspaInformation>((global::System.Predicate<global::NORRIRA.DataModel.IIdentifiable>)delegate(global::NORRIRA.DataModel.IIdentifiable ie)
				{
					
					return ie.IsInformationElement(UmtsInformationElementIdentity.InternalHspa);
				}
				, new global::NORRIRA.Refinement.Composer.ComposerHandler<global::NORRIRA.InformationElement.InternalHspaInformation>(OnInternalHspaInformation)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EquipmentDisconnect>((global::System.Predicate<global::NORRIRA.DataModel.IIdentifiable>)delegate(global::NORRIRA.DataModel.IIdentifiable ie)
				{
					
					return ie.IsInformationElement(EquipmentInformationElementIdentity.EquipmentDisconnect);
				}
				, new global::NORRIRA.Refinement.Composer.ComposerHandler<global::NORRIRA.InformationElement.EquipmentDisconnect>(OnEquipmentDisconnect)));
			}
		}

		/// <summary>
		/// The setter is private, so only OnHspaSessionType replaces this value and derived classes
		/// can only read it.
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

		protected global::NORRIRA.InformationElement.InternalHspaInformation LatestInternalHspaInformation
		{
			
			get
			{
				
				
				return latestInternalHspaInformation;
			}
			
			private set
			{
				
				latestInternalHspaInformation = value;
			}
		}

		private void OnHspaSessionType(global::NORRIRA.InformationElement.HspaSessionType ie)
		{
			
			// The session is stored before the context check, so it is kept as the latest value
			// even when it triggers out-of-context output.
			LatestHspaSessionType = ie;
			if (!ie.InContext)
			{
				// The output uses the session element's own time stamp: a session type received
				// out of context at time T produces out-of-context output stamped T.
				CreateAllIesOutOfContext(ie.UtcTime);
			}
		}

		private void OnInternalHspaInformation(global::NORRIRA.InformationElement.InternalHspaInformation ie)
		{
			
			LatestInternalHspaInformation = ie;
		}

		private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			
			// A disconnect does not clear either stored Latest value; both remain until newer
			// elements replace them.
			CreateAllIesOutOfContext(ie.UtcTime);
		}
	}
}
