/*
 * Builds and sends CdmaFingerDelayDelta elements for a subclass and remembers the last one sent,
 * so that an out-of-context element follows only an in-context one.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaFingerDelayDelta)]
    public abstract class CdmaFingerDelayDeltaComposer : Composer
    {
        private CdmaFingerDelayDelta latestCdmaFingerDelayDelta;

        protected void Create(UtcTime utcTime, IEnumerable<double> value)
        {
            // The element is stored before Send, so LatestCdmaFingerDelayDelta already refers to
            // the element being sent.
            LatestCdmaFingerDelayDelta = new CdmaFingerDelayDelta(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaFingerDelayDelta);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before any Create, or when the latest element reports InContext
            // false.
            if ((LatestCdmaFingerDelayDelta != null) && LatestCdmaFingerDelayDelta.InContext)
            {
                LatestCdmaFingerDelayDelta = new CdmaFingerDelayDelta(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaFingerDelayDelta);
            }
        }

        protected CdmaFingerDelayDelta LatestCdmaFingerDelayDelta 
        { 
            get
            { 
                return this.latestCdmaFingerDelayDelta; 
            } 
            
            // With a private setter, subclasses can read the latest element but change it only
            // through Create and CreateOutOfContext.
            private set 
            { 
                this.latestCdmaFingerDelayDelta = value; 
            } 
        }
    }
}
