/*
 * Abstract CDMA EV-DO RSSI scan composer. Its BaseComposerTask receives EquipmentDisconnect
 * elements and calls CreateOutOfContext at each one's time.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class CdmaEvdoRssiScanComposer : NORRIRA.InformationElement.CdmaEvdoRssiScanComposer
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
		/// This handler is virtual, so a subclass may override how a disconnect is handled; by
		/// default it creates an out-of-context element at the disconnect's time.
		/// </summary>
		protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		protected CdmaEvdoRssiScanComposer()
		{
		}
	}
}
