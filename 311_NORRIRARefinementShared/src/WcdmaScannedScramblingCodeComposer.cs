/*
 * Extracts the scrambling code of each scanned pilot item from WCDMA pilot scans. Only the pilot
 * scan is received. The only out-of-context path here is a scan that is not in context. Each scan
 * resets the base state, adds every valid entry's item codes as int at their entry and item
 * positions, and creates the element with the scan's UtcTime.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.WcdmaScanning;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.WcdmaScanner)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    public sealed class WcdmaScannedScramblingCodeComposer : NORRIRA.InformationElement.WcdmaScannedScramblingCodeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // A single Receive is used, not Choice, since this composer depends only on the pilot
            // scan identity.
            return ComposerTaskBuilder.Receive<WcdmaPilotScan>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                                                               OnWcdmaPilotScan);
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedScramblingCodeComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Clears the base state before each scan so that only this scan's values are used.
            base.Reset();

            if (!ie.InContext)
            {
                base.CreateOutOfContext(ie.UtcTime);
                return;
            }

            for (int i = 0; i < ie.Value.Count; i++)
            {
                WcdmaPilotScanData pilotData = ie.Value[i];

                // Skipped entries leave their index unused. Entries 0 and 2 are added when entry 1
                // is invalid.
                if (!pilotData.Valid)
                {
                    continue;
                }

                for (int j = 0; j < pilotData.Items.Count; j++)
                {
                    ScramblingCode scramblingCode = pilotData.Items[j].ScramblingCode;
                    // The code is read through ToInt16 and then widened to int, so a value such as
                    // 511 is passed as the int 511.
                    base.AddValue(i, j, (int)scramblingCode.ToInt16().Value);
                }
            }

            // Creation follows the loops even when they added no values.
            base.CreateInformationElement(ie.UtcTime);
        }
    }
}
