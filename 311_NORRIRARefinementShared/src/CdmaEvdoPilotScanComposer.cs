/*
 * Abstract CDMA EV-DO pilot scan composer. Its BaseComposerTask receives EquipmentDisconnect
 * elements and answers each one with CreateOutOfContext at the disconnect's time.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class CdmaEvdoPilotScanComposer : NORRIRA.InformationElement.CdmaEvdoPilotScanComposer
	{
		private readonly static Predicate<IIdentifiable> isEquipmentDisconnect = delegate(IIdentifiable ie)
		{
			return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
		};

		protected virtual IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Receive<EquipmentDisconnect>(isEquipmentDisconnect, OnEquipmentDisconnect);
			}
		}

		/// <summary>
		/// This handler is private and non-virtual, so subclasses cannot change how a disconnect is
		/// handled, unlike the RSSI scan composer.
		/// </summary>
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		protected CdmaEvdoPilotScanComposer()
		{
		}
	}
}
