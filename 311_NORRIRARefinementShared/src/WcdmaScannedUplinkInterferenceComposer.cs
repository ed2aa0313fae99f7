/*
 * Builds WCDMA uplink-interference output from pilot scans. Each scan clears earlier values, then
 * takes one of two paths. If the scan is out of context, it marks the output out of context at the
 * scan time. Otherwise it records every present uplink-interference reading, keyed by entry and
 * item index, and then creates the element. An equipment-disconnect message also marks the output
 * out of context.
 */
using NORRIRA.Domain.Refinement;

using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerProducerIdentity(ProducerIdentity.WcdmaScanning)]
    public  sealed class WcdmaScannedUplinkInterferenceComposer:NORRIRA.InformationElement.WcdmaScannedUplinkInterferenceComposer
	{
		#region Composer Lifetime
		protected override IComposerTask OnActivate()
		{
			return  ComposerTaskBuilder.Choice
				(ComposerTaskBuilder.Receive<WcdmaPilotScan>(
				 ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
				 OnWcdmaPilotScan),
				 ComposerTaskBuilder.Receive<EquipmentDisconnect>(
				 ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
				 OnEquipmentDisconnect));
			
		}

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaScannedUplinkInterferenceComposer();
		}
		#endregion

		#region Print Methods
        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Clearing first keeps values from an earlier scan out of this one, including on the
            // out-of-context path.
            Reset();
            if (ie.InContext == false)
            {
                CreateOutOfContext(ie.UtcTime);
                // Returning here means no values are added and no element is created for an
                // out-of-context scan.
                return;
            }

            for (int i = 0; i < ie.Value.Count; i++)
            {
                Utility.WcdmaScanning.WcdmaPilotScanData pilotData = ie.Value[i];
                // Invalid entries are skipped, but i still advances, so later readings keep their
                // entry index. For example, if entry 0 is invalid and item 2 of entry 1 reads -5,
                // the call is AddValue(1, 2, -5).
                if (pilotData.Valid == false)
                    continue;

                for (int j = 0; j < pilotData.Items.Count; j++)
                {
                    short? uplinkInterference = pilotData.Items[j].UplinkInterference;
                    if (uplinkInterference.HasValue == true)
                        AddValue(i, j, uplinkInterference.Value);
                }
            }

            // Runs only after every entry has been scanned, so the element holds all readings from
            // this scan.
            CreateInformationElement(ie.UtcTime);
        }
		
		#endregion
	}
}
