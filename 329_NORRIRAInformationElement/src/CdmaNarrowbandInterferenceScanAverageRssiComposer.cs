/*
 * Abstract base for composers that publish the CDMA narrowband scan average RSSI. Create builds
 * and sends a new element for each reading. CreateOutOfContext sends a valueless element only when
 * the last element sent was still in context. Both methods update
 * LatestCdmaNarrowbandInterferenceScanAverageRssi before Send.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [ComposesInformationElement(InformationElementIdentity.CdmaNarrowbandScanning_AverageRssi)]
    public abstract class CdmaNarrowbandInterferenceScanAverageRssiComposer : Composer
    {
        /// <summary />
        protected void Create(UtcTime utcTime, ReceivedSignalStrength value)
        {
            // A new element is sent on every call, even when the value matches the last one.
            LatestCdmaNarrowbandInterferenceScanAverageRssi = new CdmaNarrowbandInterferenceScanAverageRssi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaNarrowbandInterferenceScanAverageRssi);
        }

        /// <summary />
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element exists yet or the last one is already out of
            // context, so back-to-back calls send at most one marker.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaNarrowbandInterferenceScanAverageRssi))
            {
                LatestCdmaNarrowbandInterferenceScanAverageRssi = new CdmaNarrowbandInterferenceScanAverageRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaNarrowbandInterferenceScanAverageRssi);
            }
        }

        /// <summary />
        protected CdmaNarrowbandInterferenceScanAverageRssi LatestCdmaNarrowbandInterferenceScanAverageRssi { get; private set; }
    }
}
