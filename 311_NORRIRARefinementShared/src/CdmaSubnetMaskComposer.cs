/*
 * Tracks the radio technology reported for the device and calls CreateOutOfContext whenever the
 * device disconnects or the technology is missing, invalid, or anything other than EVDO or CDMA
 * 1x. Derived composers include BaseComposerTask in their own tasks so that these two inputs reach
 * the handlers. They can then read LatestRadioTechnology.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentInformationEquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.LowLevelDataInternalRadioTechnology)]
	public abstract class CdmaSubnetMaskComposer : NORRIRA.InformationElement.CdmaSubnetMaskComposer
	{
		protected IComposerTask BaseComposerTask
		{
			get
			{
				// Choice passes each incoming item to the Receive branch whose identity predicate
				// matches it.
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentInformationEquipmentDisconnect), OnEquipmentDisconnect),
					ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.LowLevelDataInternalRadioTechnology), OnRadioTechnology)
				);
			}
		}

		private NORRIRA.InformationElement.RadioTechnology _latestRadioTechnology;
		protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
		{
			get { return _latestRadioTechnology; }
			private set { _latestRadioTechnology = value; }
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
		{
			// An invalid element closes the context in the same way as a non-CDMA technology.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
			{
				CreateOutOfContext(ie.UtcTime);
			}
			else
			{
				var radioTech = ie.Value;
				switch (radioTech)
				{
					// Evdo and CdmaOneX fall through to break and leave the context open.
					case NORRIRA.IdentityRepository.RadioTechnology.Evdo:
					case NORRIRA.IdentityRepository.RadioTechnology.CdmaOneX:
						break;
					default:
						CreateOutOfContext(ie.UtcTime);
						break;
				}
			}

			// This is stored even when the element is invalid or non-CDMA, so derived code must
			// check it before using its value.
			LatestRadioTechnology = ie;
		}
	}
}
