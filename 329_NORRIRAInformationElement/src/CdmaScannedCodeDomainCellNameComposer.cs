/*
 * Abstract base for composers that publish CDMA code-domain cell names. CreateIfChanged sends a
 * new element only when the last one is missing, out of context, or holds a different list.
 * CreateOutOfContext sends a valueless element once after an in-context one. Both update the
 * property before Send.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [ComposesInformationElement(InformationElementIdentity.CdmaCodeDomainScanning_CellName)]
    public abstract class CdmaScannedCodeDomainCellNameComposer : Composer
    {
        /// <summary/>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<string> value)
        {
            // The first test guards the second, so Value is compared only on a stored, in-context
            // element. SequenceEqual checks order: after ["A","B"], sending ["A","B"] again sends
            // nothing, but ["B","A"] sends a new element.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaScannedCodeDomainCellName)
                || !LatestCdmaScannedCodeDomainCellName.Value.SequenceEqual(value))
            {
                LatestCdmaScannedCodeDomainCellName = new CdmaScannedCodeDomainCellName(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaScannedCodeDomainCellName);
            }
        }

        /// <summary/>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element is stored or the last one is already out of context.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaScannedCodeDomainCellName))
            {
                LatestCdmaScannedCodeDomainCellName = new CdmaScannedCodeDomainCellName(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaScannedCodeDomainCellName);
            }
        }

        /// <summary />
        protected CdmaScannedCodeDomainCellName LatestCdmaScannedCodeDomainCellName { get; private set; }
    }
}
