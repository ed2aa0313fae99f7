/*
 * Builds and sends CdmaFingerDelta elements from int sequences for a subclass and keeps the last
 * one sent, which decides whether an out-of-context element is sent.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaFingerDelta)]
    public abstract class CdmaFingerDeltaComposer : Composer
    {
        private CdmaFingerDelta latestCdmaFingerDelta;

        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            // It is assigned before Send, so the property already holds the element being sent.
            LatestCdmaFingerDelta = new CdmaFingerDelta(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaFingerDelta);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create or while the latest element reports
            // InContext false.
            if ((LatestCdmaFingerDelta != null) && LatestCdmaFingerDelta.InContext)
            {
                LatestCdmaFingerDelta = new CdmaFingerDelta(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaFingerDelta);
            }
        }

        protected CdmaFingerDelta LatestCdmaFingerDelta 
        { 
            get
            { 
                return this.latestCdmaFingerDelta; 
            } 
            
            // Only this class's methods replace the latest element; subclasses can only read it.
            private set 
            { 
                this.latestCdmaFingerDelta = value; 
            } 
        }
    }
}
