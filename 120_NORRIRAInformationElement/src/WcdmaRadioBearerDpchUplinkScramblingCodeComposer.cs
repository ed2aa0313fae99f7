/*
 * Emits scrambling-code elements only on change. Subclasses pass each decoded value to
 * CreateIfChanged and call CreateOutOfContext to send a valueless element. Both methods record
 * what they sent in LatestWcdmaRadioBearerDpchUplinkScramblingCode.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WcdmaRadioBearerDpchUplinkScramblingCode)]
    public abstract class WcdmaRadioBearerDpchUplinkScramblingCodeComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // With values 5, 5, 7 arriving in context, the first 5 and the 7 are sent, and the
            // second 5 returns here.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRadioBearerDpchUplinkScramblingCode) &&
                LatestWcdmaRadioBearerDpchUplinkScramblingCode.Value.CompareTo(value) == 0)
            {
                return;
            }

            Send(LatestWcdmaRadioBearerDpchUplinkScramblingCode =
                     new WcdmaRadioBearerDpchUplinkScramblingCode(utcTime, base.ProviderInstanceIdentity, value));
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The new valueless element replaces the latest one, so the next CreateIfChanged
            // compares against it.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRadioBearerDpchUplinkScramblingCode))
            {
                Send(LatestWcdmaRadioBearerDpchUplinkScramblingCode =
                     new WcdmaRadioBearerDpchUplinkScramblingCode(utcTime, base.ProviderInstanceIdentity));
            }
        }

        protected WcdmaRadioBearerDpchUplinkScramblingCode LatestWcdmaRadioBearerDpchUplinkScramblingCode
        {
            get;
            private set;
        }
    }
}
