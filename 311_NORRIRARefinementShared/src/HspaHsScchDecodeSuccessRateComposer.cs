/*
 * Drives out-of-context output for the HS-SCCH decode success rate composer from three inputs: the
 * HSPA session type, the layer-one radio access technology and equipment disconnects.
 * BaseComposerTask builds a choice of receive branches that match the ComposerDependency
 * identities, and routes each one to a private handler. The session type and radio technology are
 * cached in Latest properties for derived classes. Out-of-context output is created at the input's
 * time when the session is not in context, when the technology is invalid or not WCDMA, or when
 * the equipment disconnects.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[global::NORRIRA.Refinement.Composer.ComposerDependency(UmtsInformationElementIdentity.LayerOneRadioAccessTechnology)]
	[global::NORRIRA.Refinement.Composer.ComposerDependency(EquipmentInformationElementIdentity.EquipmentDisconnect)]
	[global::NORRIRA.Refinement.Composer.ComposerDependency(UmtsInformationElementIdentity.InternalHspaSessionType)]
	public abstract class HspaHsScchDecodeSuccessRateComposer : global::NORRIRA.InformationElement.HspaHsScchDecodeSuccessRateComposer
	{
		private global::NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;

		private global::NORRIRA.InformationElement.HspaSessionType latestHspaSessionType;

		/// <summary>
		/// The getter is public, unlike the protected session property, but only OnRadioTechnology
		/// can set the value.
		/// </summary>
		public global::NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
		{
			
			get
			{
				
				
				return latestRadioTechnology;
			}
			
			private set
			{
				
				latestRadioTechnology = value;
			}
		}

		protected HspaHsScchDecodeSuccessRateComposer()
		{
			
		}

		protected global::NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
		{
			
			get
			{
				
				// The three branches are alternatives under Choice, and each predicate selects
				// elements by the same identity named in a ComposerDependency attribute on the
				// class.
				return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.HspaSessionType>((global::System.Predicate<global::NORRIRA.DataModel.IIdentifiable>)delegate(global::NORRIRA.DataModel.IIdentifiable ie)
				{
					
					return ie.IsInformationElement(UmtsInformationElementIdentity.InternalHspaSessionType);
				}
				, new global::NORRIRA.Refinement.Composer.ComposerHandler<global::NORRIRA.InformationElement.HspaSessionType>(OnHspaSessionType)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.RadioTechnology>((global::System.Predicate<global::NORRIRA.DataModel.IIdentifiable>)delegate(global::NORRIRA.DataModel.IIdentifiable ie)
				{
					
					return ie.IsInformationElement(UmtsInformationElementIdentity.LayerOneRadioAccessTechnology);
				}
				, new global::NORRIRA.Refinement.Composer.ComposerHandler<global::NORRIRA.InformationElement.RadioTechnology>(OnRadioTechnology)), ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EquipmentDisconnect>((global::System.Predicate<global::NORRIRA.DataModel.IIdentifiable>)delegate(global::NORRIRA.DataModel.IIdentifiable ie)
				{
					
					return ie.IsInformationElement(EquipmentInformationElementIdentity.EquipmentDisconnect);
				}
				, new global::NORRIRA.Refinement.Composer.ComposerHandler<global::NORRIRA.InformationElement.EquipmentDisconnect>(OnEquipmentDisconnect)));
			}
		}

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
			// An in-context session stops here after being cached; any other session falls through
			// to out-of-context output.
			if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				return;
			}
			
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnRadioTechnology(global::NORRIRA.InformationElement.RadioTechnology ie)
		{
			
			// Worked cases: a valid element with the value Wcdma makes no call, while a valid
			// element with any other technology, or an invalid element, triggers out-of-context
			// output at its own time.
			if (!global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || ie.Value != global::NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
			{
				CreateOutOfContext(ie.UtcTime);
			}
			// The technology is stored after the check and whatever its outcome, so a non-WCDMA
			// technology is still kept as the latest value.
			LatestRadioTechnology = ie;
		}
	}
}
