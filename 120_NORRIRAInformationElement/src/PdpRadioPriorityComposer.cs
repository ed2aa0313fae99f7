/*
 * Holds the last radio priority element sent and sends a new one only when the value changes. It
 * can also end the field with an out-of-context element.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.OnAir_GSM_GPRS_PdpRadioPriority)]
    public abstract class PdpRadioPriorityComposer : Composer
    {
        private PdpRadioPriority latestPdpRadioPriority;

        /// <summary>
        /// Sends an element without a value only if the last element is in context. This does
        /// nothing before the first create.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestPdpRadioPriority != null && LatestPdpRadioPriority.InContext)
            {
                LatestPdpRadioPriority = new PdpRadioPriority(utcTime, this.ProviderInstanceIdentity);
                this.Send(LatestPdpRadioPriority);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<byte?> value)
        {
            // Short-circuit order keeps a null last element from being read. A send is forced when
            // there is no element yet, when it is out of context, or when the comparison is
            // nonzero.
            if(this.LatestPdpRadioPriority == null || !LatestPdpRadioPriority.InContext || 0 != ListComparer.CompareEnumerablesOfNullableValueTypes(LatestPdpRadioPriority.Value, value))
            {
                Create(utcTime, value);
            }
        }

        protected PdpRadioPriority LatestPdpRadioPriority
        {
            get
            {
                return this.latestPdpRadioPriority;
            }
            
            private set
            {
                this.latestPdpRadioPriority = value;
            }
        }

        /// <summary>
        /// The element is stored before Send, so LatestPdpRadioPriority matches what was last sent.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<byte?> value)
        {
            LatestPdpRadioPriority = new PdpRadioPriority(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestPdpRadioPriority);
        }
    }
}
