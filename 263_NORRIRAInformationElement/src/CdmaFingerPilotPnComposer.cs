/*
 * Builds and sends CdmaFingerPilotPn elements from short sequences for a subclass and keeps the
 * last one sent, which CreateOutOfContext checks before sending.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaFingerPilotPn)]
    public abstract class CdmaFingerPilotPnComposer : Composer
    {
        private CdmaFingerPilotPn latestCdmaFingerPilotPn;

        protected void Create(UtcTime utcTime, IEnumerable<short> value)
        {
            // Storing it first makes the property refer to the element being sent.
            LatestCdmaFingerPilotPn = new CdmaFingerPilotPn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaFingerPilotPn);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // No send happens before the first Create or when the latest element reports InContext
            // false.
            if ((LatestCdmaFingerPilotPn != null) && LatestCdmaFingerPilotPn.InContext)
            {
                LatestCdmaFingerPilotPn = new CdmaFingerPilotPn(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaFingerPilotPn);
            }
        }

        protected CdmaFingerPilotPn LatestCdmaFingerPilotPn 
        { 
            get
            { 
                return this.latestCdmaFingerPilotPn; 
            } 
            
            // Subclasses can only read the latest element; this class's two methods replace it.
            private set 
            { 
                this.latestCdmaFingerPilotPn = value; 
            } 
        }
    }
}
