/*
 * Keeps the last LLC SAPI element sent and emits a new one only when the nullable byte list
 * changes or the last element is out of context. CreateOutOfContext ends an in-context element by
 * sending an out-of-context one. Both paths assign LatestPdpLlcSapi before Send.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.PdpLlcSapi)]
    public abstract class PdpLlcSapiComposer : Composer
    {
        private PdpLlcSapi m_latestPdpLlcSapi;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Guards against sending a second out-of-context element, or one before anything was
            // sent.
            if (LatestPdpLlcSapi != null && LatestPdpLlcSapi.InContext)
            {
                LatestPdpLlcSapi = new PdpLlcSapi(utcTime, ProviderInstanceIdentity);
                Send(LatestPdpLlcSapi);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<byte?> value)
        {
            if (LatestPdpLlcSapi == null || !LatestPdpLlcSapi.InContext || ListComparer.CompareEnumerablesOfNullableValueTypes(LatestPdpLlcSapi.Value, value) != 0)
                Create(utcTime, value); 
        }

        protected PdpLlcSapi LatestPdpLlcSapi
        {
            get { return m_latestPdpLlcSapi; }
            private set { m_latestPdpLlcSapi = value; }
        }

        private void Create(UtcTime utcTime, IEnumerable<byte?> value)
        {
            // Assigned before Send so the stored element matches what went out.
            LatestPdpLlcSapi = new PdpLlcSapi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestPdpLlcSapi);
        }
    }
}
