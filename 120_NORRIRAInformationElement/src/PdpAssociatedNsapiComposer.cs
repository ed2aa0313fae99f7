/*
 * Tracks the last associated NSAPI element sent for a list of nullable bytes and sends a new one
 * only on change or when the last one is out of context. CreateOutOfContext sends one
 * out-of-context element in place of an in-context one. Both paths update LatestPdpAssociatedNsapi
 * before Send.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.PdpAssociatedNsapi)]
    public abstract class PdpAssociatedNsapiComposer : Composer
    {
        private PdpAssociatedNsapi m_latestPdpAssociatedNsapi;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestPdpAssociatedNsapi != null && LatestPdpAssociatedNsapi.InContext)
            {
                LatestPdpAssociatedNsapi = new PdpAssociatedNsapi(utcTime, ProviderInstanceIdentity);
                Send(LatestPdpAssociatedNsapi);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<byte?> value)
        {
            // Uses the nullable-value comparison because list items may be null; a first call
            // always sends since the latest element is still null.
            if (LatestPdpAssociatedNsapi == null || !LatestPdpAssociatedNsapi.InContext || ListComparer.CompareEnumerablesOfNullableValueTypes(LatestPdpAssociatedNsapi.Value, value) != 0)
                Create(utcTime, value); 
        }

        protected PdpAssociatedNsapi LatestPdpAssociatedNsapi
        {
            get { return m_latestPdpAssociatedNsapi; }
            private set { m_latestPdpAssociatedNsapi = value; }
        }

        private void Create(UtcTime utcTime, IEnumerable<byte?> value)
        {
            // Stored first so later calls compare with this list.
            LatestPdpAssociatedNsapi = new PdpAssociatedNsapi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestPdpAssociatedNsapi);
        }
    }
}
