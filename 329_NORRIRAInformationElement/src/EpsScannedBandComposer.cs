/*
 * Base for providers that publish EpsScannedBand elements and remember the last one sent. Create
 * sends an in-context element for a non-empty band sequence; a null or empty sequence goes to
 * CreateOutOfContext instead. That method sends an out-of-context element only when the last
 * element sent was in context, so a run of empty inputs produces at most one out-of-context
 * message.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsScannedBand)]
    public abstract class EpsScannedBandComposer : Composer
    {
        protected void Create(UtcTime utcTime, IEnumerable<ScannedBand> value)
        {
            if (value != null && value.Any())
            {
                LatestEpsScannedBand = new EpsScannedBand(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedBand);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (EpsScannedBand.IsNotNullAndInContext(LatestEpsScannedBand))
            {
                LatestEpsScannedBand = new EpsScannedBand(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedBand);
            }
        }

        protected EpsScannedBand LatestEpsScannedBand { get; private set; }
    }
}
