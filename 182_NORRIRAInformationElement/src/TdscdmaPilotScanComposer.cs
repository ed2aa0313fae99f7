/*
 * Sends TdscdmaPilotScan elements and keeps the last one sent. Create always sends, attaching
 * IoX100 and Uarfcn. CreateOutOfContext sends a valueless element only when the last one was in
 * context, so repeated calls emit at most one.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.CdmaScanning;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaPilotScan)]
    public abstract class TdscdmaPilotScanComposer : Composer
    {
        TdscdmaPilotScan latestTdscdmaPilotScan;

        protected void Create(UtcTime utcTime, IEnumerable<PilotData> value, short ioX100, Uarfcn uarfcn)
        {
            // IoX100 and Uarfcn are not constructor arguments; the object initializer sets them
            // before Send.
            latestTdscdmaPilotScan = new TdscdmaPilotScan(utcTime, ProviderInstanceIdentity, value) {IoX100 = ioX100, Uarfcn = uarfcn};
            Send(latestTdscdmaPilotScan);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (latestTdscdmaPilotScan != null && latestTdscdmaPilotScan.InContext)
            {
                // This out-of-context element leaves IoX100 and Uarfcn at their defaults.
                latestTdscdmaPilotScan = new TdscdmaPilotScan(utcTime, ProviderInstanceIdentity);
                Send(latestTdscdmaPilotScan);
            }
        }
    }
}
