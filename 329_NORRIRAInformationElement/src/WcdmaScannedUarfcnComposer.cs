/*
 * Publishes the list of scanned UARFCNs. It sends a new element only when the list changes or when
 * no in-context element exists, and it sends an empty out-of-context element once when leaving
 * context.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedUarfcn)]
    public abstract class WcdmaScannedUarfcnComposer : Composer
    {
        protected WcdmaScannedUarfcn LatestWcdmaScannedUarfcn { get; private set; }

        /// <summary>
        /// Sends only when leaving context; if there is no element yet, or it is already out of
        /// context, nothing is sent.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If already out of context, current.InContext will return false.

            if (LatestWcdmaScannedUarfcn != null && LatestWcdmaScannedUarfcn.InContext)
            {
                LatestWcdmaScannedUarfcn = new WcdmaScannedUarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedUarfcn);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Uarfcn> value)
        {
            // Any one of three conditions causes a send: no element yet, the last element out of
            // context, or a nonzero comparison result. For example, a list equal to the last one
            // sent, while still in context, sends nothing, but adding one UARFCN to it sends
            // again.
            if (LatestWcdmaScannedUarfcn == null
                || !LatestWcdmaScannedUarfcn.InContext
                || ListComparer.CompareEnumerables(LatestWcdmaScannedUarfcn.Value, value) != 0)
            {
                LatestWcdmaScannedUarfcn = new WcdmaScannedUarfcn(utcTime, ProviderInstanceIdentity, value);
                Send(LatestWcdmaScannedUarfcn);
            }
        }
    }
}
