/*
 * Composes WCDMA neighbor UARFCN and scrambling code elements for derived composers, remembering
 * the last element sent so that repeats are not sent. Derived code calls CreateIfChanged with each
 * new neighbor list and CreateOutOfContext when the neighbors stop applying. Both methods check
 * and replace the same remembered element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;


namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    public abstract class WcdmaNeighborUarfcnScramblingCodeComposer : Composer
    {
        private WcdmaNeighborUarfcnScramblingCode latestWcdmaNeighborUarfcnScramblingCode;

        /// <summary>
        /// Returns early only when an in-context element is remembered and its neighbors equal
        /// value element by element in the same order. Otherwise, including on the first call or
        /// after an out-of-context element, a new element is built, remembered and sent.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<WcdmaNeighbor> value)
        {
            if(Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode) &&
                LatestWcdmaNeighborUarfcnScramblingCode.Value.SequenceEqual(value))
            {
                return;
            }

            LatestWcdmaNeighborUarfcnScramblingCode = new WcdmaNeighborUarfcnScramblingCode(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaNeighborUarfcnScramblingCode);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element is remembered or the remembered one is out of
            // context, so no out-of-context element precedes the first in-context one.
            if(!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode))
            {
                return;
            }

            LatestWcdmaNeighborUarfcnScramblingCode = new WcdmaNeighborUarfcnScramblingCode(utcTime, ProviderInstanceIdentity);
            Send(LatestWcdmaNeighborUarfcnScramblingCode);
        }

        protected WcdmaNeighborUarfcnScramblingCode LatestWcdmaNeighborUarfcnScramblingCode
        {
            get
            {
                return latestWcdmaNeighborUarfcnScramblingCode;
            }
            private set
            {
                latestWcdmaNeighborUarfcnScramblingCode = value;
            }
        }
    }
}
