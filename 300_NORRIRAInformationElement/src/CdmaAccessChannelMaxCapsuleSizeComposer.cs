/*
 * Keeps the last CdmaAccessChannelMaxCapsuleSize element this composer sent and emits a new one
 * only when the reported state changes. Derived composers call CreateIfChanged with each new byte
 * and CreateOutOfContext when the value stops applying. Both methods store the new element in the
 * cache before passing it to Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaAccessChannelMaxCapsuleSize)]
    public abstract class CdmaAccessChannelMaxCapsuleSizeComposer : Composer
    {
        /// <summary>
        /// Holds the encapsulated instances of <see cref="CdmaAccessChannelMaxCapsuleSize"/>.
        /// </summary>
        private CdmaAccessChannelMaxCapsuleSize latestCdmaAccessChannelMaxCapsuleSize;

        /// <summary>
        /// Sends a new element when nothing is cached, when the cached element is out of context,
        /// or when its value differs. For example, a cached in-context 3 followed by 3 sends
        /// nothing, but followed by 4 sends a new element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if ((LatestCdmaAccessChannelMaxCapsuleSize != null) && LatestCdmaAccessChannelMaxCapsuleSize.InContext)
            {
                if (LatestCdmaAccessChannelMaxCapsuleSize.Value.CompareTo(value) != 0)
                {
                    Create(utcTime, value);
                }
            }
            else
            {
                Create(utcTime, value);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an existing in-context element is replaced, so nothing is sent before a first
            // value has been created.
            if ((LatestCdmaAccessChannelMaxCapsuleSize != null) && LatestCdmaAccessChannelMaxCapsuleSize.InContext)
            {
                LatestCdmaAccessChannelMaxCapsuleSize = new CdmaAccessChannelMaxCapsuleSize(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaAccessChannelMaxCapsuleSize);
            }
        }

        /// <summary>
        /// Gets the latest information element <see cref="CdmaAccessChannelMaxCapsuleSize"/>.
        /// </summary>
        protected CdmaAccessChannelMaxCapsuleSize LatestCdmaAccessChannelMaxCapsuleSize
        {
            get { return latestCdmaAccessChannelMaxCapsuleSize; }
            private set { latestCdmaAccessChannelMaxCapsuleSize = value; }
        }

        /// <summary>
        /// The cache is set before Send, so the next CreateIfChanged compares against the element
        /// just sent.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            LatestCdmaAccessChannelMaxCapsuleSize = new CdmaAccessChannelMaxCapsuleSize(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaAccessChannelMaxCapsuleSize);
        }        
    }
}
